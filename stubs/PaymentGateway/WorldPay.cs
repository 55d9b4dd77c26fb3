// Stand-in for WorldPay's hosted payment pages (Business Gateway), at the merchant URL .../worldpay: the
// site's form (instId, cartId, amount, currency, signature, successURL, failureURL, ...) is checked against
// the installation's MD5 secret (signature of secret:instId:amount:currency:cartId); the outcome goes to the
// installation's Payment Response URL as WorldPay's callback, a server-to-server POST (msgType authResult,
// transStatus Y for a payment a test marked paid by its cartId, C otherwise), whose <wpdisplay item=...> tags
// are filled in; then the customer is sent to the successURL or failureURL.
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace PaymentGateway
{
    public class WorldPay : Gateway
    {
        public override void Answer(Call call)
        {
            var form = call.Form;
            var secret = ConfigurationManager.AppSettings["WorldPay." + form["instId"] + ".Secret"];
            var responseUrl = ConfigurationManager.AppSettings["WorldPay." + form["instId"] + ".ResponseUrl"];
            if (call.Method != "POST" || secret == null || form["signature"] != Md5(string.Join(":", secret, form["instId"], form["amount"], form["currency"], form["cartId"])))
            {
                call.Text(200, "text/html", "<p>This purchase cannot be processed: the installation or its signature is not valid.</p>");
                return;
            }

            var paid = Ledger.IsPaid("worldpay", form["cartId"]);
            var transId = Ledger.NextNumber().ToString();
            var callback = new[]
            {
                "msgType", "authResult",
                "installation", form["instId"],
                "instId", form["instId"],
                "cartId", form["cartId"],
                "amount", form["amount"],
                "currency", form["currency"],
                "authAmount", form["amount"],
                "authCurrency", form["currency"],
                "transId", transId,
                "transStatus", paid ? "Y" : "C",
                "transTime", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString(CultureInfo.InvariantCulture),
                "rawAuthMessage", paid ? "cardbe.msg.authorised" : "trans.cancelled",
                "name", form["name"],
                "email", form["email"],
                "testMode", form["testMode"] ?? "0"
            };
            var url = Regex.Replace(responseUrl, "<wpdisplay item=([^>]+)>", m =>
            {
                var index = Array.IndexOf(callback, m.Groups[1].Value);
                return index % 2 == 0 ? HttpUtility.UrlEncode(callback[index + 1]) : string.Empty;
            });
            Call.TryPostForm(url, Call.FormBody(callback));
            call.Redirect(paid ? form["successURL"] : form["failureURL"]);
        }

        private static string Md5(string plain)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(plain)).Select(b => b.ToString("x2")));
            }
        }
    }
}
