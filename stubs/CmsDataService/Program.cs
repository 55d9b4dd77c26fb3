// Stand-in for the remote data service: hosts CmsDataService over WCF (BasicHttpBinding) until the process is
// stopped, at the Address of App.config, or at the address given as the first argument.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace CmsDataService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"]);
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            using (var host = new ServiceHost(new CmsDataService(ConfigurationManager.ConnectionStrings["BelvirioCmsConnectionString"].ConnectionString), address))
            {
                host.AddServiceEndpoint(typeof(ICmsDataServiceWcf), binding, string.Empty);
                host.Open();
                Console.WriteLine("Data service stand-in listening on " + address);
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
