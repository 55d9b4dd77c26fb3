// Stand-in for SagePay's Form integration (protocol 3.00), at the merchant URL .../sagepay: the site's form
// (VPSProtocol, TxType, Vendor, Crypt) is decrypted with the vendor's encryption password (AES-128-CBC with
// the password as key and IV, hex after '@'), and the customer is sent back to the SuccessURL (Status OK, for
// a payment a test marked paid by its VendorTxCode) or to the FailureURL (NOTAUTHED, declined), with the
// result encrypted the same way in crypt. A form it cannot read gets its error page.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace PaymentGateway
{
    public class SagePay : Gateway
    {
        // The fields of the Crypt, whose values are not encoded: a field starts at "&Name=" of one of these.
        private static readonly Regex FieldStart = new Regex("(?:^|&)(VendorTxCode|Amount|Currency|Description|SuccessURL|FailureURL|CustomerName|CustomerEMail|VendorEMail|SendEMail|eMailMessage|BillingSurname|BillingFirstnames|BillingAddress1|BillingAddress2|BillingCity|BillingPostCode|BillingCountry|BillingState|BillingPhone|DeliverySurname|DeliveryFirstnames|DeliveryAddress1|DeliveryAddress2|DeliveryCity|DeliveryPostCode|DeliveryCountry|DeliveryState|DeliveryPhone|Basket|AllowGiftAid|ApplyAVSCV2|Apply3DSecure|BillingAgreement|BasketXML|CustomerXML|SurchargeXML|VendorData|ReferrerID|Language|Website)=");

        public override void Answer(Call call)
        {
            var password = ConfigurationManager.AppSettings["SagePay." + call.Form["Vendor"] + ".Password"];
            Dictionary<string, string> fields;
            if (call.Method != "POST" || call.Form["VPSProtocol"] != "3.00" || call.Form["TxType"] != "PAYMENT" || password == null
                || (fields = Read(call.Form["Crypt"], password)) == null || !fields.ContainsKey("SuccessURL") || !fields.ContainsKey("FailureURL"))
            {
                call.Text(200, "text/html", "<p>Status: INVALID. The transaction registration was not recognised.</p>");
                return;
            }

            var paid = Ledger.IsPaid("sagepay", fields["VendorTxCode"]);
            var result = string.Format("VendorTxCode={0}&VPSTxId={{{1}}}&Status={2}&StatusDetail={3}&TxAuthNo={4}&AVSCV2=ALL MATCH&AddressResult=MATCHED&PostCodeResult=MATCHED&CV2Result=MATCHED&GiftAid=0&3DSecureStatus=NOTCHECKED&CardType=VISA&Last4Digits=0006&Amount={5}",
                fields["VendorTxCode"], Guid.NewGuid().ToString().ToUpperInvariant(), paid ? "OK" : "NOTAUTHED",
                paid ? "0000 : The Authorisation was Successful." : "2000 : The Authorisation was Declined by the bank.",
                paid ? Ledger.NextNumber().ToString() : string.Empty, fields["Amount"]);
            var url = paid ? fields["SuccessURL"] : fields["FailureURL"];
            call.Redirect(url + (url.Contains("?") ? "&" : "?") + "crypt=" + Encrypt(result, password));
        }

        private static Dictionary<string, string> Read(string crypt, string password)
        {
            try
            {
                var hex = crypt.Substring(1);
                var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
                string plain;
                using (var aes = Aes(password))
                using (var decryptor = aes.CreateDecryptor())
                {
                    plain = Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
                }
                var starts = FieldStart.Matches(plain).Cast<Match>().ToList();
                return starts.Select((m, i) => new KeyValuePair<string, string>(m.Groups[1].Value,
                        plain.Substring(m.Index + m.Length, (i + 1 < starts.Count ? starts[i + 1].Index : plain.Length) - m.Index - m.Length)))
                    .ToDictionary(f => f.Key, f => f.Value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Encrypt(string plain, string password)
        {
            using (var aes = Aes(password))
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(plain);
                return "@" + string.Concat(encryptor.TransformFinalBlock(bytes, 0, bytes.Length).Select(b => b.ToString("X2")));
            }
        }

        private static Aes Aes(string password)
        {
            var aes = System.Security.Cryptography.Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Encoding.UTF8.GetBytes(password);
            aes.IV = aes.Key;
            return aes;
        }
    }
}
