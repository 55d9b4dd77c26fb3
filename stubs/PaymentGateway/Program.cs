// Stand-in for the payment gateways' servers that the shop's merchants talk to: a console program,
// `mono PaymentGateway.exe [address]`, serving at the Address of App.config (http://127.0.0.1:8091/) one path
// per gateway (/paypal/, /sagepay/, /worldpay/, /eway/, /zippay/, /paymentsense/), where the seed's merchant
// rows point. It is a billing stand-in: it takes no money, and answers every payment as not made or declined,
// except those a test has marked paid by its own call, POST /test/paid with gateway and reference (the
// payment's reference as that gateway sees it).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Threading;

namespace PaymentGateway
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var gateways = new Dictionary<string, Gateway>(StringComparer.OrdinalIgnoreCase)
            {
                { "paypal", new PayPal() },
                { "sagepay", new SagePay() },
                { "worldpay", new WorldPay() },
                { "eway", new eWay() },
                { "zippay", new ZipPay() },
                { "paymentsense", new PaymentSense() }
            };
            var address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"];
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            Console.WriteLine("Payment gateway stand-in listening on " + address);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(new Call(context), gateways));
            }
        }

        private static void Serve(Call call, Dictionary<string, Gateway> gateways)
        {
            try
            {
                Gateway gateway;
                if (call.Path == "test/paid" && call.Method == "POST")
                {
                    Ledger.MarkPaid(call.Form["gateway"], call.Form["reference"]);
                    call.Text(200, "text/plain", "paid");
                }
                else if (gateways.TryGetValue(call.Gateway, out gateway))
                {
                    gateway.Answer(call);
                }
                else
                {
                    call.Text(404, "text/plain", "Not found");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                call.Text(500, "text/plain", ex.Message);
            }
        }
    }
}
