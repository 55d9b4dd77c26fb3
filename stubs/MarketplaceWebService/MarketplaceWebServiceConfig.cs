// Stands in for Amazon's MWS client library (MarketplaceWebService): the client configuration the
// project sets up in AmazonHelper.GetMwsClient.
namespace MarketplaceWebService
{
    public class MarketplaceWebServiceConfig
    {
        public string ServiceURL { get; set; }

        public string UserAgent { get; private set; }

        public void SetUserAgentHeader(string applicationName, string applicationVersion, string platform, params string[] attributeNameValues)
        {
            var userAgent = applicationName + "/" + applicationVersion + " (Language=" + platform;
            for (var i = 0; i + 1 < attributeNameValues.Length; i += 2)
            {
                userAgent += "; " + attributeNameValues[i] + "=" + attributeNameValues[i + 1];
            }
            UserAgent = userAgent + ")";
        }
    }

    /// <summary>
    /// Holds only a message, unlike the library's, which also carries StatusCode and ErrorCode.
    /// </summary>
    public class MarketplaceWebServiceException : System.Exception
    {
        public MarketplaceWebServiceException(string message) : base(message)
        {
        }
    }
}
