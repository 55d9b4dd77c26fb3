/*
 * Builds the CKEditor configuration script on each request. WidgetData finds the widget control
 * types and keeps their keys and display names in a static list. ProcessRequest fills the
 * CkeConfigJs template with plugin registrations, the widget list, language settings and toolbar
 * groups, and writes it as a CKEDITOR.editorConfig function. BelvirioEvents hooks can change the
 * script before and after the substitutions.
 */
using _BelvirioCore.Classes;
using _BelvirioData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;

namespace _BelvirioCore.Handlers
{
    public class CkeConfig : IHttpHandler
    {
        #region Fields : Private

        /// <summary>
        /// ProcessRequest replaces the *WIDGETPLUGINS*, *TOOLBAR* and *CONFIG* placeholders;
        /// setupCkeConfig is then called from inside the generated function.
        /// </summary>
        private const string CkeConfigJs = "   var widgetPlugins = '*WIDGETPLUGINS*';\n" +
                                           "   var toolbar = '*TOOLBAR*';\n" +
                                           "   var basePath = CKEDITOR.basePath;\n" +
                                           "   basePath = basePath.substr(0, basePath.indexOf('ckeditor/'));\n" +
                                           "   *CONFIG*   setupCkeConfig(config,toolbar,widgetPlugins,this);\n";

        private static List<string[]> _widgetData = null;
        private static readonly object _widgetDataLocker = new object();

        #endregion

        #region Properties : Public

        public static List<string[]> WidgetData
        {
            get
            {
                // Threads that pass this null check together each build a list inside the lock,
                // one after another, and the last assignment is kept.
                if (_widgetData == null)
                {
                    lock (_widgetDataLocker)
                    {
                        List<string[]> data = new List<string[]>();
                        // Matches controls whose direct base type implements IWidget. Each match
                        // is created with its parameterless constructor so that WidgetName can be
                        // read.
                        IEnumerable<KeyValuePair<string, Type>> widgets = Helper.BelvirioControls.Where(kvp => typeof(IWidget).IsAssignableFrom(kvp.Value.BaseType));
                        foreach (KeyValuePair<string, Type> w in widgets)
                        {
                            var i = (IWidget)Activator.CreateInstance(w.Value);
                            var widget = i.WidgetName;
                            // Each entry is the control key without its "ContentWidget_" prefix,
                            // followed by the widget's name.
                            data.Add(new[] { w.Key.Replace("ContentWidget_", string.Empty), widget });
                        }
                        _widgetData = data;
                    }
                }
                return _widgetData;
            }
        }

        #endregion

        #region Properties : Public

        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Method : Public / Internal

        public void ProcessRequest(HttpContext context)
        {
            var config = CkeConfigJs;

            var allowedWidgets = WidgetData.OrderBy(i => i.First()).ToList();
            var toolbars = new Dictionary<string, string[]>();

            // toolbars starts empty, so toolbar groups appear only if the begin hook adds them to
            // the dictionary it receives. The hook's return value replaces the template.
            config = BelvirioEvents.Instance.OnCkeConfigBegin(this, new CkEditorConfigEventArgs{AllowedWidgets = allowedWidgets, ConfigJson = config, Toolbars = toolbars});

            // Each widget becomes an addExternal call that points at its ckeplugin folder under
            // uploaded_classes/contentWidgets.
            string addPlugins = string.Join("\n", allowedWidgets.Select(i=>string.Format("CKEDITOR.plugins.addExternal('{0}',basePath+'/uploaded_classes/contentWidgets/{0}/ckeplugin/', 'plugin.js');",i.First())));
                        
            if (!string.IsNullOrEmpty(Helper.Settings.DefaultEditorLanguage))
            {
                addPlugins += "\n/*CKE Stores the language in local storage so you might have to clear it when changing the default language*/";
                // For example, "en_GB" becomes "en-gb" for config.language, while the spell-check
                // settings keep the raw value.
                addPlugins += "\nconfig.language = '" + Helper.Settings.DefaultEditorLanguage.Replace("_", "-").ToLower() + "';";
                addPlugins += "\nconfig.scayt_sLang = '" + Helper.Settings.DefaultEditorLanguage + "';";
                addPlugins += "\nconfig.wsc_lang = '" + Helper.Settings.DefaultEditorLanguage + "';";
            }

            // For example, [["A","Alpha"],["B","Beta"]] gives "A|Alpha,B|Beta" once the leading
            // comma is trimmed; an empty list gives an empty string.
            string widgetPlugins = "," + string.Join(",", allowedWidgets.Select(i=>string.Join("|",i)));
            config = config.Replace("*WIDGETPLUGINS*", widgetPlugins.Trim(",".ToCharArray()));
            config = config.Replace("*CONFIG*", addPlugins);

            // Each group becomes "{ name: ..., items: [...] }" with JavaScript-quoted strings. The
            // joined list is escaped again because it is placed inside the single-quoted toolbar
            // variable.
            var tbs = toolbars.Select(kvp => string.Format("{{ name: {0}, items: [{1}] }}", HttpUtility.JavaScriptStringEncode(kvp.Key, true), string.Join(",", kvp.Value.Select(v => HttpUtility.JavaScriptStringEncode(v, true))))).ToList();
            config = config.Replace("*TOOLBAR*", tbs.Count == 0 ? string.Empty : HttpUtility.JavaScriptStringEncode(string.Join(",", tbs)));

            // The end hook receives the finished script, and the text it returns is what gets
            // written.
            config = BelvirioEvents.Instance.OnCkeConfigEnd(this, new CkEditorConfigEventArgs { AllowedWidgets = allowedWidgets, ConfigJson = config, Toolbars = toolbars });

            context.Response.ContentType = "text/plain";
            context.Response.Write("CKEDITOR.editorConfig = function( config ){" + config + "};");
        }
        #endregion
    }
}
