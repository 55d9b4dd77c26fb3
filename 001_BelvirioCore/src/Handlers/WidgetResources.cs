/*
 * Serves the client side of content widgets and answers their calls. A GET makes sure the session
 * has a CSRF token, then returns a script that publishes the token, the shared widget helpers and
 * every .js file found in each widget's folder. A POST with widgetCall checks that token, loads
 * the page content named in pageData, finds the widget component with that id and invokes the
 * method with the parsed data. The result comes back as JSON and is cached application-wide when
 * the widget asks. Session access comes from IRequiresSessionState.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using _BelvirioCore.Classes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace _BelvirioCore.Handlers
{
    public class WidgetResources : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Client helpers: widget(elem) climbs to the element carrying data-widget-id or
        /// data-widget-non-interactive-start and builds an instance from window.widgets by
        /// lowercased type. It then adds call(), which POSTs the token, the method, the nearest
        /// ancestor's pageData and the JSON args to this handler, appending a random rnd parameter
        /// unless cacheClientSide is set.
        /// </summary>
        private const string SharedJs = "function buildWidget(widgetType, args) {\n    var constructor = window.widgets[widgetType.toLowerCase()];\n    function F() {\n        return constructor.apply(this, args);\n    }\n    F.prototype = constructor.prototype;\n    return new F();\n}\n\nfunction widget(elem) {\n    var $widgetElem = $(elem);\n    while (!$widgetElem.is('[data-widget-id],[data-widget-non-interactive-start]')) {\n        $widgetElem = $widgetElem.parent();\n        if ($widgetElem.length === 0) {\n            return null; // No widget found\n        }\n    }\n\n    var widgetId = $widgetElem.attr('data-widget-id');\n    var widgetType = $widgetElem.attr('data-widget-type');\n    var widgetInstance = buildWidget(widgetType, [widgetId, $widgetElem]);\n\n\n    var widgetBaseFunctionality = {\n        id: widgetId,\n        type: widgetType,\n        element: $widgetElem,\n        call: function(method, args, callback, cacheClientSide) {\n            var widget = this;\n            var url = '/widgetResources.axd?widgetCall=' + widgetId;\n            if (!cacheClientSide){ url += '&rnd=' + Math.random(); }\n            $.ajax({\n                url:  window.location.protocol + '//' + window.location.hostname + ':' + window.location.port + url,\n                type: \"POST\",\n                data: 'token=' + window.csrfToken + '&method=' + method + '&pageData=' + encodeURIComponent(JSON.stringify(getPageData($widgetElem))) + '&data=' + encodeURIComponent(JSON.stringify(args)),\n                success: function(data,status,xhr) {\n                    callback(widget,data,status,xhr);\n                },\n                error: function(xhr,status,err) { \n                    callback(widget,err,status,xhr);\n                }\n            });\n        }\n    };\n\n    return $.extend(widgetInstance, widgetBaseFunctionality);\n}function getPageData($elem){\nwhile($elem.length){\n   if ($elem.data('pageData')){\n       return $elem.data('pageData');\n   }\n   $elem = $elem.parent();\n}\n}\n";

        public bool IsReusable
        {
            // Reusable because the handler keeps no per-request fields.
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string widgetId = context.Request["widgetCall"];
            string token = context.Request.Form["token"];
            string method = context.Request.Form["method"];
            // pageData goes through Request's combined lookup rather than Form, so it may also
            // come from the query string.
            string pageData = context.Request["pageData"];
            string data = context.Request.Form["data"];
            bool tokenIsValid = token != null && context.Session["CsrfToken"] as string == token;

            if (widgetId != null && context.Request.HttpMethod == "POST")
            {
                if (!tokenIsValid)
                {
                    throw new Exception(string.Format("Invalid CSRF token - got {0}", token ?? "null"));
                }

                string result = null;
                // The server cache is shared by all users, so an identical id, page data, method
                // and data get one stored answer under a key such as w1_{pageData}_load_{data}.
                string cacheKey = widgetId + "_" + pageData + "_" + method + "_" + data;
                string cached = (string)context.Cache[cacheKey];
                if (cached != null)
                {
                    result = cached;
                }
                else
                {
                    JObject jsonData, jsonPageData;
                    try
                    {
                        jsonData = JObject.Parse(data);
                        jsonPageData = JObject.Parse(pageData);
                    }
                    catch (Exception ex)
                    {
                        Helper.Data.belvirio_ErrorLog_Insert(string.Format("WidgetResources Error - {0}\n\nData:{1}", ex.Message, data), "Website:" + Helper.SiteName);
                        // Malformed JSON is logged together with the raw data and then rethrown.
                        throw;
                    }

                    Content content;
                    // In the CMS the page is found by revision and on the public site by tree id;
                    // both paths need languageId in pageData.
                    if (HelperInternal.IsCmsApplication)
                    {
                        content = Content.GetContentFromRevisionId(jsonPageData["revisionId"].Value<long>(), jsonPageData["languageId"].Value<int>());
                    }
                    else
                    {
                        content = Content.GetContentFromTreeId(jsonPageData["treeId"].Value<long>(), jsonPageData["languageId"].Value<int>());
                    }

                    // Null when no component matches the id; SingleOrDefault throws if two do.
                    var widget = (IWidget)content.Components.SingleOrDefault(c => c is IWidget && ((IWidget)c).WidgetId == widgetId);
                    int cacheSeconds = 0;
                    object callResult = widget.Call(method, jsonData, context, out cacheSeconds);
                    if (callResult != null)
                    {
                        result = JsonConvert.SerializeObject(callResult);
                        if (cacheSeconds > 0)
                        {
                            // The entry expires cacheSeconds from now. Null results, and results
                            // with 0 seconds or less, are not cached.
                            context.Cache.Add(cacheKey, result, null, DateTime.Now.AddSeconds(cacheSeconds), Cache.NoSlidingExpiration, CacheItemPriority.Normal, null);
                        }
                    }
                }

                // A null result writes nothing and leaves an empty response; otherwise
                // Response.End stops the request after the JSON is written.
                if (result != null)
                {
                    context.Response.Clear();
                    context.Response.ContentType = "application/json";
                    context.Response.Write(result);
                    context.Response.End();
                }
            }

            if (context.Request.HttpMethod == "GET")
            {
                if (context.Session["CsrfToken"] == null)
                {
                    // The token is made once per session and reused by later GETs.
                    context.Session["CsrfToken"] = Helper.RandomString(10, "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789");
                }
                context.Response.Write(string.Format("window.csrfToken = '{0}';\n", context.Session["CsrfToken"]));
                context.Response.Write(SharedJs);

                // Widget names are the control keys whose type's base type implements IWidget,
                // with the ContentWidget_ prefix removed. Each name selects a folder under
                // /uploaded_classes/contentWidgets.
                List<string> widgetNames = Helper.BelvirioControls
                    .Where(kvp => typeof(IWidget).IsAssignableFrom(kvp.Value.BaseType))
                    .Select(kvp => kvp.Key.Replace("ContentWidget_", string.Empty))
                    .ToList();

                foreach (string widgetName in widgetNames)
                {
                    var directory = new DirectoryInfo(context.Server.MapPath("/uploaded_classes/contentWidgets/" + widgetName));
                    if (directory.Exists)
                    {
                        FileInfo[] scripts = directory.GetFiles("*.js", SearchOption.TopDirectoryOnly);
                        foreach (FileInfo script in scripts)
                        {
                            // Each script is preceded by a // comment line naming its widget.
                            context.Response.Write("//" + widgetName + "\n\n" + File.ReadAllText(script.FullName));
                        }
                    }
                }
            }
        }
    }
}
