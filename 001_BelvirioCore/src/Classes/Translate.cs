/*
 * Translates text through whichever provider the language settings row names, Google or Microsoft.
 * TranslateString masks markup, entities and tildes with RemoveHtml, hands the masked text to the
 * chosen provider, and passes the provider's output to AddHtml, which puts the saved fragments
 * back by position. The Google path cuts the text with SplitString and FindIndex so that each
 * URL-encoded chunk stays near 1200 characters, sends one GET per chunk and joins the replies. The
 * Microsoft path fetches an OAuth token through AdmAuthentication, then calls the
 * LanguageServiceClient service with that token in the Authorization header.
 */
using _BelvirioData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using _BelvirioCore.Translate;

namespace _BelvirioCore.Classes
{
    public static class Translate
    {
        /// <summary>
        /// Nested as data.translations[].translatedText to match the reply's JSON path, which
        /// TranslateStringGoogle reads.
        /// </summary>
        private class GoogleData
        {
            public Data data { get; set; }
        }

        private class Data
        {
            public List<TranslatedText> translations { get; set; }
        }

        private class TranslatedText
        {
            public string translatedText { get; set; }
        }

        /// <summary>
        /// Markup, entities and tildes are masked before sending and restored afterwards. With no
        /// settings row, an unrecognised provider, or an exception on either provider's path, the
        /// input comes back unchanged.
        /// </summary>
        public static string TranslateString(string textToTranslate, BelvirioLanguage fromLanguage, BelvirioLanguage toLanguage)
        {
            // Null becomes empty because RemoveHtml's Regex.Replace would throw on a null input.
            if (string.IsNullOrEmpty(textToTranslate))
                textToTranslate = string.Empty;

            // Google and microosft dont like html - remove & re apply
           
            Dictionary<string, string> replaced;

            // sourceText now holds one ¬ for each masked fragment, and replaced maps numbered keys
            // to those fragments for AddHtml.
            string sourceText = RemoveHtml(textToTranslate, out replaced);


            // The result starts from the unmasked input rather than sourceText, which is what
            // gives the fallback paths their unchanged result.
            string result = textToTranslate;

            // Get translation service

            LanguageSettings_SelectResult translationSettings = HelperInternal.DataConnection.LanguageSettings_Select().SingleOrDefault();

            // SingleOrDefault yields null when no row comes back and throws when several do; the
            // query runs before the try, so that exception reaches the caller.
            if (translationSettings != null)
            {
                try
                {
                    // Names are compared lower-cased, so any casing matches; a name that is
                    // neither provider leaves result as the input.
                    if (translationSettings.ProviderName.ToLower() == "google")
                    {
                        result = TranslateStringGoogle(sourceText, fromLanguage, toLanguage, translationSettings.ClientKey);
                    }
                    else if (translationSettings.ProviderName.ToLower() == "microsoft")
                    {
                        result = TranslateStringMicrosoft(sourceText, fromLanguage, toLanguage, translationSettings.ClientKey, translationSettings.ClientSecret);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so result still holds the input
                    // text.
                    HelperInternal.LogWarning(ex, 946998579);
                }
            }

            // re add html
            return AddHtml(result, replaced);
        }

        /// <summary>
        /// Each match is replaced by a bare ¬ and saved under ¬N¬, where N counts matches left to
        /// right. Example: "&lt;b&gt;Hi&lt;/b&gt; &amp;amp; ~" becomes "¬Hi¬ ¬ ¬", with
        /// ¬0¬=&lt;b&gt;, ¬1¬=&lt;/b&gt;, ¬2¬=&amp;amp; and ¬3¬=~.
        /// </summary>
        private static string RemoveHtml(string html, out Dictionary<string,string> replaced)
        {
            // The lazy .+? takes the shortest tag or entity; since . does not match a newline, a
            // tag or entity that spans a line break is not masked.
            Regex regex = new Regex(@"\<.+?\>|\&.+?\;|\~");

            Dictionary<string, string> localReplaced = new Dictionary<string, string>();

            int counter = 0;

            string sourceText = regex.Replace(html, m=> 
                                                    {
                                                        // The lambda captures counter, so keys follow match
                                                        // order and stay unique within one call.
                                                        string key = "¬" + counter + "¬";
                                                        localReplaced.Add(key, m.Value);
                                                        counter++;

                                                        return "¬"; // we can't use chevrons as google/microsoft remove these from the translation

                                                    });


            replaced = localReplaced;

            return sourceText;

        }

        /// <summary>
        /// First numbers every ¬ in order of appearance, then swaps each key for its fragment.
        /// Continuing the RemoveHtml example, "¬Hola¬ ¬ ¬" becomes "¬0¬Hola¬1¬ ¬2¬ ¬3¬" and then
        /// "&lt;b&gt;Hola&lt;/b&gt; &amp;amp; ~". Fragments land in the right places only if the
        /// translated text keeps the same number of markers in the same order.
        /// </summary>
        private static string AddHtml(string text, Dictionary<string, string> replaced)
        {

            string result = text;

            int counter = 0;

            result = Regex.Replace(result, "¬", m => 
            {
                return "¬" + counter++ + "¬";
            });

            // Each key is closed by ¬ on both sides, so ¬1¬ never matches inside ¬10¬.
            foreach (KeyValuePair<string, string> pair in replaced)
            {
                result = result.Replace(pair.Key, pair.Value);
            }

            return result;


        }

        /// <summary>
        /// Each chunk from SplitString is sent as its own request, and the first translation of
        /// each reply is appended in order with nothing inserted between chunks.
        /// </summary>
        private static string TranslateStringGoogle(string sourceText, BelvirioLanguage fromLanguage, BelvirioLanguage toLanguage, string key)
        {
            List<string> split = SplitString(sourceText);

            StringBuilder builder = new StringBuilder();

            foreach (string subText in split)
            {
                // The chunk is HTML-decoded and then URL-encoded into the query string, alongside
                // the key and the two language codes.
                WebRequest request = WebRequest.Create(string.Format("https://www.googleapis.com/language/translate/v2?key={0}&q={1}&source={2}&target={3}", key, HttpUtility.UrlEncode(HttpUtility.HtmlDecode(subText)), fromLanguage.ToLanguageCode(), toLanguage.ToLanguageCode()));

                // GetResponse throws on an error status; that ends the whole call in
                // TranslateString's catch and discards any chunks already translated.
                WebResponse response = request.GetResponse();

                Stream dataStream = response.GetResponseStream();

                StreamReader reader = new StreamReader(dataStream);

                // Read the content.
                string responseFromServer = reader.ReadToEnd();

                // dispose
                reader.Dispose();

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                GoogleData googleData = serializer.Deserialize<GoogleData>(responseFromServer);

                builder.Append(googleData.data.translations.FirstOrDefault().translatedText);
            }

            return builder.ToString();

        }

        /// <summary>
        /// Cuts text into pieces aimed at a URL-encoded length of 1200 characters, preferring to
        /// break after a paragraph end, full stop or space found before an estimated cut point.
        /// </summary>
        private static List<string> SplitString(string input)
        {
            List<string> result = new List<string>();

            float maxLength = 1200;

            string workString = input;

            // Loops until the remainder encodes to 1200 characters or fewer; that remainder
            // becomes the last piece.
            while (HttpUtility.UrlEncode(workString).Length > maxLength)
            {
                // Scales the character count by how far the encoded length overshoots. Example:
                // 2000 characters that encode to 3000 give 3000 / 1200 = 2.5, and 2000 / 2.5 =
                // 800. Because maxLength is a float, the inner division does not truncate.
                int splitPoint = (int)Math.Floor((double)(workString.Length / (HttpUtility.UrlEncode(workString).Length / maxLength)));

                // we want to try to split on whitespace or some other kind of html
                int actualSplitPoint = -1;

                string splitter = string.Empty;

                // try to split in this order
                if (actualSplitPoint == -1)
                {
                    // Each breaker is tried only if the previous one found nothing, and each
                    // search runs backwards from splitPoint.
                    splitter = "</p>";
                    actualSplitPoint = FindIndex(workString, splitter, splitPoint);
                }
                if (actualSplitPoint == -1)
                {
                    splitter = ".";
                    actualSplitPoint = FindIndex(workString, splitter, splitPoint);
                }
                if (actualSplitPoint == -1)
                {
                    splitter = " ";
                    actualSplitPoint = FindIndex(workString, splitter, splitPoint);
                }
                if (actualSplitPoint == -1)
                {
                    // With no breaker before splitPoint, the estimate itself is used, which may
                    // fall inside a word.
                    splitter = string.Empty;
                    // no suitable split point - just split in the middle - not ideal!
                    actualSplitPoint = splitPoint;
                }


                // FindIndex returns the index just after the breaker, so the breaker stays at the
                // end of this piece.
                result.Add(workString.Substring(0,actualSplitPoint));

                workString = workString.Substring((actualSplitPoint + splitter.Length) -1);


            }

            result.Add(workString);

            return result;

        }

        /// <summary>
        /// Scans backwards for the last occurrence of split lying wholly before splitPoint and
        /// returns the index just after it, or -1. Example: input "Ab. cd. ef", split ".",
        /// splitPoint 8 checks index 7, then 6, finds the dot and returns 7. The loop stops above
        /// 0, so a match at index 0 is never found.
        /// </summary>
        private static int FindIndex(string input, string split, int splitPoint)
        {
            int result = -1;

            // find a break point in the string 
            for (int i = splitPoint - split.Length; i > 0; i--)
            {
                if (input.Substring(i, split.Length).ToLower() == split)
                {
                    result = i + split.Length;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends the whole text in one unsplit call, using a token fetched fresh on every call;
        /// nothing is cached between translations.
        /// </summary>
        private static string TranslateStringMicrosoft(string sourceText, BelvirioLanguage fromLanguage, BelvirioLanguage toLanguage, string clientId, string clientSecret)
        {


            string result = string.Empty;

            AdmAuthentication admAuth = new AdmAuthentication(clientId, clientSecret);

            AdmAccessToken token;
            string headerValue;

            // A failure goes to TranslateString, which keeps the text as it was.
            token = admAuth.GetAccessToken();

            //Create the authorization header using it
            headerValue = "Bearer " + token.access_token;

            // headerValue carries the token as a Bearer credential for TranslateMethod.
            result = TranslateMethod(headerValue, sourceText,  fromLanguage, toLanguage);

            return result;
        }

        /// <summary>
        /// DataContractJsonSerializer fills this from the token endpoint's JSON reply; the shown
        /// code reads only access_token.
        /// </summary>
        [DataContract]
        class AdmAccessToken
        {
            [DataMember]
            public string access_token { get; set; }
            [DataMember]
            public string token_type { get; set; }
            [DataMember]
            public string expires_in { get; set; }
            [DataMember]
            public string scope { get; set; }
        }
        /// <summary>
        /// Builds the form-encoded client-credentials body once, in the constructor; each
        /// GetAccessToken call posts that body again and returns a fresh token.
        /// </summary>
        class AdmAuthentication
        {
            public static readonly string DatamarketAccessUri = "https://datamarket.accesscontrol.windows.net/v2/OAuth2-13";
            private string clientId;
            private string cientSecret;
            private string request;

            public AdmAuthentication(string clientId, string clientSecret)
            {
                this.clientId = clientId;
                this.cientSecret = clientSecret;
                //If clientid or client secret has special characters, encode before sending request
                this.request = string.Format("grant_type=client_credentials&client_id={0}&client_secret={1}&scope=http://api.microsofttranslator.com", HttpUtility.UrlEncode(clientId), HttpUtility.UrlEncode(clientSecret));
            }

            public AdmAccessToken GetAccessToken()
            {
                return HttpPost(DatamarketAccessUri, this.request);
            }

            /// <summary>
            /// Posts the body as form data and deserializes the JSON reply. ContentLength is set
            /// before the request stream is opened, and the body is written and the stream closed
            /// before GetResponse sends the request.
            /// </summary>
            private AdmAccessToken HttpPost(string DatamarketAccessUri, string requestDetails)
            {
                //Prepare OAuth request 
                WebRequest webRequest = WebRequest.Create(DatamarketAccessUri);
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Method = "POST";
                // ASCII is enough because the constructor URL-encoded the body's credential
                // values.
                byte[] bytes = Encoding.ASCII.GetBytes(requestDetails);
                webRequest.ContentLength = bytes.Length;
                using (Stream outputStream = webRequest.GetRequestStream())
                {
                    outputStream.Write(bytes, 0, bytes.Length);
                }
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AdmAccessToken));
                    //Get deserialized object from JSON stream
                    AdmAccessToken token = (AdmAccessToken)serializer.ReadObject(webResponse.GetResponseStream());
                    return token;
                }
            }
        }

        /// <summary>
        /// Attaches the Authorization header to the outgoing HTTP request of a single service call.
        /// The property is set on OperationContext inside an OperationContextScope, so it applies
        /// only to calls made within that scope.
        /// </summary>
        private static string TranslateMethod(string authToken, string sourceText, BelvirioLanguage fromLanguage, BelvirioLanguage toLanguage)
        {
            string result = string.Empty;

            // create client

            LanguageServiceClient client = new LanguageServiceClient();

            // set auth token

            HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
            httpRequestProperty.Method = "POST";
            httpRequestProperty.Headers.Add("Authorization", authToken);

            // translate

            using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                // The first argument is passed empty, since the header set above carries the
                // credential; the content type is text/html and the category is general.
                string resultString = client.Translate(string.Empty, sourceText, fromLanguage.ToLanguageCode(), toLanguage.ToLanguageCode(), "text/html", "general");

                result = resultString;
            }

            return result;
        }

 



    }
}
