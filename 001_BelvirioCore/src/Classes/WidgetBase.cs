/*
 * Base for typed content widgets: Setup fills the version, a key-value Contents map and a
 * TSettings object from the parsed widget JSON, then has the settings migrate from the stored
 * version to the widget's current one. Subclasses supply the name, current version, HTML and
 * search text, and can wrap their inner HTML with GenerateOuterHtml, which builds a widget div
 * whose class, inline style and data attributes come from the settings. Card widgets split their
 * style between the outer div and an inner card div. Setup must run before WidgetId or any style
 * method, since they read Settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelvirioWidgets;

namespace _BelvirioCore.Classes {


	public abstract class WidgetBase<TSettings> : IWidget, IContentComponent where TSettings : WidgetSettings, new() {

		public int WidgetSettingsVersion { get; set; }

		public TSettings Settings { get; set; }

		public Dictionary<string, string> Contents { get; set; }


		public abstract string WidgetName {
			get;
		}

		public abstract int CurrentWidgetSettingsVersion { get; }

		public virtual void Setup(dynamic widgetData) {
			WidgetSettingsVersion = widgetData.WidgetSettingsVersion;

			// Each Contents array entry gives its first child as key and its last as value; two
			// entries with the same key make ToDictionary throw.
			Contents = ((JArray)widgetData.Contents).ToList().ToDictionary(k => (string)k.First, v => (string)v.Last);
			try {
				// Settings that fail to convert fall back to defaults; on either path Migrate then
				// receives the raw settings JSON, the stored version and the current one.
				Settings = ((JObject)widgetData.Settings).ToObject<TSettings>();
			}
			catch {
				Settings = new TSettings();
			}

			Settings.Migrate(widgetData.Settings, WidgetSettingsVersion, CurrentWidgetSettingsVersion);
		}

		public virtual string WidgetId
		{
			get { return Settings.WidgetId; }
		}

		/// <summary>
		/// Adds px to bare values and maps empty to 0: 12 gives 12px, 50% and 1.5em stay as they
		/// are, null gives 0.
		/// </summary>
		private string FormatUnit(string m) {
			if (string.IsNullOrEmpty(m))
				return "0";
			if(m.EndsWith("%") || m.EndsWith("px") || m.EndsWith("em") || m.EndsWith("pt"))
				return m;
			return m + "px";
		}

		/// <summary>
		/// Style for the inner card div: the height, width, background and vertical padding that
		/// GenerateOuterHtmlStyle(true) leaves off the outer div.
		/// </summary>
		protected virtual string GenerateOuterHtmlStyleCard() {
			var style = new System.Text.StringBuilder();
			if (!String.IsNullOrEmpty(this.Settings.Height)) {
				style.Append("height:" + this.FormatUnit(this.Settings.Height) + ";");
			}

			if (!String.IsNullOrEmpty(this.Settings.Width)) {
				style.Append("width:" + this.FormatUnit(this.Settings.Width) + ";");
			}

			if (!String.IsNullOrEmpty(this.Settings.BgColour)) {
				style.Append("background-color:" + this.Settings.BgColour + ";");
			}

			if (!String.IsNullOrEmpty(this.Settings.BgAssetId)) {
				long assetId;
				// A background image is added only for a positive numeric asset id, served from
				// /assets/{id}.
				if (long.TryParse(this.Settings.BgAssetId, out assetId) && assetId > 0) {
					style.Append(String.Format("background-image: url(/assets/{0});", assetId));
				}
			}

			if (!string.IsNullOrEmpty(Settings.PaddingBottom)) {
				style.Append("padding-bottom:" + FormatUnit(Settings.PaddingBottom).Trim() + ";");
			}

			if (!string.IsNullOrEmpty(Settings.PaddingTop)) {
				style.Append("padding-top:" + FormatUnit(Settings.PaddingTop).Trim() + ";");
			}
			
			return style.ToString();
		}

		protected virtual string GenerateOuterHtmlStyle() {
			return this.GenerateOuterHtmlStyle(false);
		}

		/// <summary>
		/// isCard drops the settings moved to the card div; float, margin and horizontal padding
		/// stay on the outer div either way.
		/// </summary>
		protected virtual string GenerateOuterHtmlStyle(bool isCard) {
			var style = new System.Text.StringBuilder();
			if (!String.IsNullOrEmpty(this.Settings.Align)) {
				style.Append("float:" + this.Settings.Align + ";");
			}

			if (!isCard && !String.IsNullOrEmpty(this.Settings.Height)) {
				style.Append("height:" + this.FormatUnit(this.Settings.Height) + ";");
			}

			if (!isCard && !String.IsNullOrEmpty(this.Settings.Width)) {
				style.Append("width:" + this.FormatUnit(this.Settings.Width) + ";");
			}

			if (!isCard && !String.IsNullOrEmpty(this.Settings.BgColour)) {
				style.Append("background-color:" + this.Settings.BgColour + ";");
			}

			if (!isCard && !String.IsNullOrEmpty(this.Settings.BgAssetId)) {
				long assetId;
				if (long.TryParse(this.Settings.BgAssetId, out assetId) && assetId > 0) {
					style.Append(String.Format("background-image: url(/assets/{0});", assetId));
				}
			}

			// Margin is written as one shorthand if any side is set, unset sides becoming 0; e.g.
			// top 10 alone gives margin:10px 0 0 0;.
			var all = new[] {Settings.MarginTop, Settings.MarginRight, Settings.MarginBottom, Settings.MarginLeft};
			if (!all.All(String.IsNullOrEmpty)) {
				style.Append("margin:" + String.Join(" ", all.Select(FormatUnit)).Trim() + ";");
			}

			if (!isCard && !string.IsNullOrEmpty(Settings.PaddingBottom)) {
				style.Append("padding-bottom:" + FormatUnit(Settings.PaddingBottom).Trim() + ";");
			}

			if (!isCard && !string.IsNullOrEmpty(Settings.PaddingTop)) {
				style.Append("padding-top:" + FormatUnit(Settings.PaddingTop).Trim() + ";");
			}

			if (!string.IsNullOrEmpty(Settings.PaddingLeft)) {
				style.Append("padding-left:" + FormatUnit(Settings.PaddingLeft).Trim() + ";");
			}

			if (!string.IsNullOrEmpty(Settings.PaddingRight)) {
				style.Append("padding-right:" + FormatUnit(Settings.PaddingRight).Trim() + ";");
			}

			return style.ToString();
		}

		protected virtual string GenerateOuterHtml(string inner) {

			var isCard = false;
			var cssClass = Settings.CssClass;
			// Empty paragraphs, including ones holding only a br, are dropped from the inner HTML.
			inner = inner.Replace("<p></p>", string.Empty).Replace("<p><br></p>", string.Empty);
			// Any occurrence of the text card in the class list is removed and turns on the inner
			// card wrapper; the double spaces left behind are collapsed once.
			if (cssClass.Contains("card")) {
				cssClass = cssClass.Replace("card", string.Empty).Replace("  ", " ");
				isCard = true;
			}
			// The class list is widget, the lowercase widget name, then the remaining CSS classes;
			// data-widget-type repeats the lowercase name.
			var outer = "<div class=\"widget " + this.WidgetName.ToLower() + " " + cssClass + "\"";

			var style = this.GenerateOuterHtmlStyle(isCard);
			if (style.Length > 0) {
				outer += " style=\"" + style + "\"";
			}

			if (!string.IsNullOrEmpty(this.WidgetId)) {
				outer += " data-widget-id=\"" + this.WidgetId + "\"";
			}

			outer += " data-widget-type=\"" + this.WidgetName.ToLower() + "\"";

			outer += ">";

			if (isCard) {
			    var cardStyle = this.GenerateOuterHtmlStyleCard();
			    if (cardStyle.Length > 0) { 
			        // Card output closes both the inner card div and the outer widget div.
			        outer += "<div class=\"card\" style=\"" + cardStyle  + "\">" + inner + "</div></div>";
			    }
			    else {
				    outer += "<div class=\"card\">" + inner + "</div></div>";
			    }

			}
			else {
				outer += inner + "</div>";
			}

			return outer;
		}

		public abstract string GetSearchData();

		public abstract string GetHtml();

		/// <summary>
		/// Default for widgets without server calls: returns null and sets 0 seconds of shared
		/// caching.
		/// </summary>
		public virtual object Call(string method, object postData, HttpContext context, out int sharedCacheForSeconds)
		{
			sharedCacheForSeconds = 0;
			return null;
		}
	}
}
