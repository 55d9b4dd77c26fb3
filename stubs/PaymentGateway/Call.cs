// Stand-in for the payment gateways' servers: one request to the stand-in and its answer.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace PaymentGateway
{
    public class Call
    {
        public static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        private readonly HttpListenerContext _context;

        public Call(HttpListenerContext context)
        {
            _context = context;
            Method = context.Request.HttpMethod;
            var segments = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            Gateway = segments[0];
            Path = string.Join("/", segments);
            Local = string.Join("/", segments.Skip(1));
            Base = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/" + Gateway;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                Body = reader.ReadToEnd();
            }
            // Form posts (and PayPal's check, which comes as text) carry name=value pairs; a GET its query.
            Form = Method == "GET" || Body.StartsWith("{") ? HttpUtility.ParseQueryString(context.Request.Url.Query) : HttpUtility.ParseQueryString(Body);
        }

        public string Method { get; }

        /// <summary>
        /// The first segment of the path: the gateway's.
        /// </summary>
        public string Gateway { get; }

        public string Path { get; }

        /// <summary>
        /// The path below the gateway's segment.
        /// </summary>
        public string Local { get; }

        /// <summary>
        /// The gateway's own address, e.g. http://127.0.0.1:8091/eway.
        /// </summary>
        public string Base { get; }

        public string Body { get; }

        public NameValueCollection Form { get; }

        public string Header(string name)
        {
            return _context.Request.Headers[name];
        }

        public T Read<T>()
        {
            return Json.Deserialize<T>(Body);
        }

        public void Text(int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            _context.Response.StatusCode = status;
            _context.Response.ContentType = contentType + "; charset=utf-8";
            _context.Response.ContentLength64 = bytes.Length;
            _context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            _context.Response.Close();
        }

        public void Write(int status, object value)
        {
            Text(status, "application/json", Json.Serialize(value));
        }

        public void Redirect(string url)
        {
            _context.Response.StatusCode = 302;
            _context.Response.RedirectLocation = url;
            _context.Response.Close();
        }

        /// <summary>
        /// The url with name=value added to its query.
        /// </summary>
        public static string AddToQuery(string url, string name, string value)
        {
            return url + (url.Contains("?") ? "&" : "?") + name + "=" + HttpUtility.UrlEncode(value);
        }

        /// <summary>
        /// Posts the fields as a form to the url, as a gateway's server does; a notification the site does
        /// not take is logged, as the gateways log it, and the payment goes on.
        /// </summary>
        public static void TryPostForm(string url, string body)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.UploadString(url, body);
                }
            }
            catch (WebException ex)
            {
                Console.WriteLine("Notification to " + url + " failed: " + ex.Message);
            }
        }

        public static string FormBody(params string[] namesAndValues)
        {
            return string.Join("&", Enumerable.Range(0, namesAndValues.Length / 2)
                .Select(i => namesAndValues[2 * i] + "=" + HttpUtility.UrlEncode(namesAndValues[2 * i + 1] ?? string.Empty)));
        }

        public static string HtmlForm(string action, params string[] namesAndValues)
        {
            var html = new StringBuilder();
            html.AppendLine("<html><body onload='document.forms[0].submit();'>");
            html.AppendLine(string.Format("<form action=\"{0}\" method=\"POST\">", HttpUtility.HtmlAttributeEncode(action)));
            for (var i = 0; i < namesAndValues.Length; i += 2)
            {
                html.AppendLine(string.Format("<input type=\"hidden\" name=\"{0}\" value=\"{1}\" />", namesAndValues[i], HttpUtility.HtmlAttributeEncode(namesAndValues[i + 1] ?? string.Empty)));
            }
            html.AppendLine("</form></body></html>");
            return html.ToString();
        }
    }
}
