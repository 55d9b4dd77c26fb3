// Stands in for the service-reference client of the outside translation service's SOAP interface
// (LanguageService, V2), which is not in the tree: the Translate operation that Classes/Translate.cs
// calls, sent to the service's own address. That service has been retired, so here the call fails.
using System.ServiceModel;

namespace _BelvirioCore.Translate
{
    [ServiceContract(Namespace = "http://api.microsofttranslator.com/V2", ConfigurationName = "Translate.LanguageService")]
    public interface LanguageService
    {
        [OperationContract(Action = "http://api.microsofttranslator.com/V2/LanguageService/Translate", ReplyAction = "http://api.microsofttranslator.com/V2/LanguageService/TranslateResponse")]
        string Translate(string appId, string text, string from, string to, string contentType, string category);
    }

    public class LanguageServiceClient : ClientBase<LanguageService>, LanguageService
    {
        public LanguageServiceClient()
            : base(new BasicHttpBinding(), new EndpointAddress("http://api.microsofttranslator.com/V2/soap.svc"))
        {
        }

        public string Translate(string appId, string text, string from, string to, string contentType, string category)
        {
            return Channel.Translate(appId, text, from, to, contentType, category);
        }
    }
}
