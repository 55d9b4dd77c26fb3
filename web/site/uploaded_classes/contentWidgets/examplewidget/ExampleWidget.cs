// An example content widget, as a site hands one in: the start-up's LoadBelvirioControls compiles the classes
// under uploaded_classes and registers this one as "ContentWidget_examplewidget"; WidgetResources.axd serves the
// scripts of this folder. In page content it shows its "text"; its script's "greet" call answers with the text
// and the name posted.
using System.Web;
using _BelvirioCore.Classes;
using Newtonsoft.Json.Linq;

namespace SiteWidgets
{
    public class ExampleWidget : WidgetBase<WidgetSettings>
    {
        public override string WidgetName
        {
            get { return "ExampleWidget"; }
        }

        public override int CurrentWidgetSettingsVersion
        {
            get { return 1; }
        }

        private string Text
        {
            get { return Contents.ContainsKey("text") ? Contents["text"] : string.Empty; }
        }

        public override string GetHtml()
        {
            return GenerateOuterHtml("<p>" + HttpUtility.HtmlEncode(Text) + "</p>");
        }

        public override string GetSearchData()
        {
            return Text;
        }

        public override object Call(string method, object postData, HttpContext context, out int sharedCacheForSeconds)
        {
            sharedCacheForSeconds = 0;
            if (method != "greet")
            {
                return null;
            }
            return new { message = Text + ", " + (string)((JObject)postData)["name"] };
        }
    }
}
