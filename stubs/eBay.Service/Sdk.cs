// Stands in for the eBay .NET SDK (eBay.Service.Core.Sdk and eBay.Service.Util): the API context, the
// credential, the logging set-up and the base of every call. A call is answered by TradingApiServer,
// which keeps what the seller sent in place of eBay's Trading API.
using System;
using System.Collections.Generic;
using System.IO;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Sdk
{
    public class ApiContext
    {
        public string SoapApiServerUrl { get; set; }
        public ApiCredential ApiCredential { get; set; }
        public SiteCodeType Site { get; set; }
        public ApiLogManager ApiLogManager { get; set; }
    }

    public class ApiCredential
    {
        public string eBayToken { get; set; }
    }

    public class ApiLogManager
    {
        public ApiLoggerCollection ApiLoggerList { get; } = new ApiLoggerCollection();
        public bool EnableLogging { get; set; }

        internal void Record(string message, bool isError)
        {
            if (!EnableLogging)
            {
                return;
            }
            foreach (var logger in ApiLoggerList)
            {
                logger.RecordMessage(message, isError);
            }
        }
    }

    public abstract class ApiLogger
    {
        public abstract void RecordMessage(string message, bool isError);
    }

    public class ApiLoggerCollection : List<ApiLogger>
    {
    }

    public class ApiException : Exception
    {
        public ApiException(string message) : base(message)
        {
        }
    }

    public abstract class ApiCall
    {
        protected ApiCall(ApiContext apiContext)
        {
            ApiContext = apiContext;
            Site = apiContext.Site;
        }

        public ApiContext ApiContext { get; }
        public SiteCodeType Site { get; set; }
        public DetailLevelCodeTypeCollection DetailLevelList { get; set; } = new DetailLevelCodeTypeCollection();

        /// <summary>
        /// SoapApiServerUrl is never read: the call is answered in-process by TradingApiServer,
        /// where the SDK posts a SOAP request to that address.
        /// </summary>
        public void Execute()
        {
            var name = GetType().Name;
            ApiContext.ApiLogManager?.Record(name + " request", false);
            try
            {
                var token = ApiContext.ApiCredential?.eBayToken;
                if (string.IsNullOrEmpty(token))
                {
                    throw new ApiException("Auth token is invalid.");
                }
                TradingApiServer.Answer(this, token);
                ApiContext.ApiLogManager?.Record(name + " response", false);
            }
            catch (Exception ex)
            {
                ApiContext.ApiLogManager?.Record(name + " failed: " + ex.Message, true);
                throw;
            }
        }

        internal abstract void Answer(TradingApiServer.Seller seller);
    }
}

namespace eBay.Service.Util
{
    using eBay.Service.Core.Sdk;

    public class FileLogger : ApiLogger
    {
        private readonly string _fileName;
        private readonly bool _logApiMessages;
        private readonly bool _logExceptions;

        /// <summary>
        /// logSdkMessages is ignored; the SDK's FileLogger uses it to write its own internal
        /// messages.
        /// </summary>
        public FileLogger(string fileName, bool logApiMessages, bool logExceptions, bool logSdkMessages)
        {
            _fileName = fileName;
            _logApiMessages = logApiMessages;
            _logExceptions = logExceptions;
        }

        public override void RecordMessage(string message, bool isError)
        {
            if (isError ? _logExceptions : _logApiMessages)
            {
                lock (this)
                {
                    File.AppendAllText(_fileName, DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
                }
            }
        }
    }
}
