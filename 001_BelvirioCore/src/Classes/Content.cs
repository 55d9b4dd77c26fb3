/*
 * Splits stored page HTML into an ordered list of components, plain HTML fragments and widget
 * objects, by finding widget marker blocks and creating a registered widget type from each block's
 * URL-encoded JSON. The constructor runs the split at once, so Components is filled for every
 * instance built with arguments. Static loaders build instances from a revision or tree id and
 * keep them in the ASP.NET cache for ten minutes. Output puts a page-data script before every
 * component's HTML, and search text joins the same HTML and converts it to plain text.
 * ProcessAndLoadInToContainer also replaces user tokens, records form-validation plugins and wraps
 * content in row divs before adding it to a control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Linq;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
	using System.Web.UI;

	using HtmlAgilityPack;

	using BelvirioWidgets;

	public class Content
	{
		private readonly string _html;
		private readonly long _revisionId;
		private readonly long _pageId;
		private readonly long _treeId;
		private readonly int _languageId;

		/// <summary>
		/// Group 1 captures the hidden input's value, the encoded widget JSON; lazy quantifiers end
		/// each match at the first data-widget-end followed by two closing divs, and with no
		/// Singleline option '.' does not cross a newline, so a block split over lines stays plain
		/// HTML.
		/// </summary>
		private const string RxFindWidgets = "<div[^>]+data-widget-start.+?<input class=\"widget-data\" type=\"hidden\" value=\"([^\"]+)\".+?data-widget-end=\"\"></div></div>";
		/// <summary>
		/// Matches a whole input tag with class widget-data, used to drop leftover widget payloads
		/// from plain fragments.
		/// </summary>
		private const string RxRemoveWidgetData = "<input[^>]+class=\"widget-data\"[^>]+>";

		/// <summary>
		/// Leaves Components null and all ids at defaults, because Setup is called only from the
		/// other constructor.
		/// </summary>
		public Content() {
		}
		public Content(string html, long revisionId, long pageId, long treeId, int languageId)
		{
			_html = html;
			_revisionId = revisionId;
			_pageId = pageId;
			_treeId = treeId;
			_languageId = languageId;
			Setup();
		}

		/// <summary>
		/// A failed match has an empty group value, so no img gives an empty string; e.g. &lt;img
		/// class="a" src='x.png'&gt; gives x.png.
		/// </summary>
		public static string GetFirstImgSrcInContent(string htmlString) {
			return Regex.Match(htmlString, @"<img.+?src=[\""'](.+?)[\""'].*?>", RegexOptions.IgnoreCase).Groups[1].Value;
		}

		/// <summary>
		/// Returns each whole img tag as written, not just its src; \b keeps tags such as
		/// &lt;imgx&gt; out.
		/// </summary>
		public static List<string> GetImagesInContent(string htmlString)
		{
			var images = new List<string>();
			const string pattern = @"<(img)\b[^>]*>";
			var rgx = new Regex(pattern, RegexOptions.IgnoreCase);
			var matches = rgx.Matches(htmlString);

			for (var i = 0; i < matches.Count; i++)
			{
				images.Add(matches[i].Value);
			}

			return images;
		}



		/// <summary>
		/// Zero ids are enough here because GetContentForSearch never adds the page-data script.
		/// </summary>
		public static string GetSearchData(string html)
		{
			var c = new Content(html, 0, 0, 0, 0);
			return c.GetContentForSearch();
		}


		public static Content GetContentFromRevisionId(long revisionId, int languageId)
		{
			// The key holds both revision and language, so each pair is cached separately; entries
			// expire ten minutes after being added, with no sliding renewal.
			var cacheName = "ContentFromRevisionId_" + revisionId + "_" + languageId;
			var content = System.Web.HttpContext.Current.Cache[cacheName] as Content;
			if (content == null)
			{
				// Single throws unless exactly one row comes back; the clicked nav id passed as
				// the tree id is the one current at build time and is reused by every cache hit
				// until expiry.
				var r = HelperInternal.DataConnection.Revisions_Select_ById(revisionId, languageId).Single();
				content = new Content(Helper.DecodeEmailAddresses(r.Content), r.Id, r.PageId.Value, CmsContext.CurrentCmsClickedNavId, languageId);

				System.Web.HttpContext.Current.Cache.Add(cacheName, content, null, DateTime.Now.AddMinutes(10), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, null);
			}

			return content;
		}


		public static Content GetContentFromTreeId(long treeId, int languageId)
		{
			var cacheName = "ContentFromTreeId_" + treeId + "_" + languageId;

			var content = System.Web.HttpContext.Current.Cache[cacheName] as Content;
			// The tree id in the page data stays 0 outside the CMS application.
			var navId = 0L;

			if (HelperInternal.IsCmsApplication)
			{
				navId = CmsContext.CurrentCmsClickedNavId;
			}

			if (content == null)
			{
				// navId is read before the cache check but only used when a new entry is built;
				// cached entries keep the value from when they were built.
				var p = Helper.Data.belvirio_Pages_SelectCurrentRevision_ByTreeId(treeId);
				content = new Content(Helper.DecodeEmailAddresses(p.Content), p.RevisionId, p.PageId.Value, navId, languageId);

				System.Web.HttpContext.Current.Cache.Add(cacheName, content, null, DateTime.Now.AddMinutes(10), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, null);
			}

			return content;
		}

		/// <summary>
		/// Ordered fragments and widgets filled by Setup; output and search both walk it in this
		/// order.
		/// </summary>
		public List<IContentComponent> Components { get; set; }

		private void Setup() {
			// Could use HtmlAgilityPack to do this, but that's a bit heavyweight for finding all these matches.
			Components = new List<IContentComponent>();
			var html = _html;

			// Example: "<p>A</p>[widget X]<p>B</p>" yields fragment <p>A</p>, widget X, fragment
			// <p>B</p>; text before the first match and after the last each becomes a fragment.
			var nodeMatch = Regex.Match(html, RxFindWidgets);

			if (nodeMatch.Success)
			{
				var firstHtml = html.Substring(0, nodeMatch.Index);
				AddHtmlFragment(firstHtml);
			}
			else
			{
				// With no widgets the whole HTML becomes one fragment, or nothing if it is blank.
				AddHtmlFragment(html);
			}

			while (nodeMatch.Success)
			{
				var widget = SetupWidget(nodeMatch);
				Components.Add(widget);

				var nextNodeMatch = nodeMatch.NextMatch();

				string nextHtml;
				// The gap from this match's end to the next match's start, or to the string's end,
				// becomes a fragment; adjacent widgets leave an empty gap that AddHtmlFragment
				// skips.
				var startIndex = nodeMatch.Index + nodeMatch.Length;

				if (nextNodeMatch.Success)
				{
					nextHtml = html.Substring(startIndex, nextNodeMatch.Index - startIndex);
				}
				else
				{
					nextHtml = html.Substring(startIndex);
				}

				AddHtmlFragment(nextHtml);

				nodeMatch = nextNodeMatch;
			}
		}

		private void AddHtmlFragment(string inputHtml)
		{
			var trimmedContent = inputHtml.Trim();
			// Whitespace-only gaps add no component.
			if (trimmedContent.Length == 0)
			{
				return;
			}
			// Remove heavyweight noninteractive widget inputs from content.
			if (trimmedContent.Contains("data-widget-start") || trimmedContent.Contains("data-widget-non-interactive-start"))
			{
				// Only the hidden widget-data inputs are stripped; the surrounding marker markup
				// stays in the fragment.
				trimmedContent = Regex.Replace(trimmedContent, RxRemoveWidgetData, string.Empty);
			}

			if (trimmedContent.Length <= 0) return;
			this.Components.Add(new HtmlFragment { Html = trimmedContent });
		}

		public string GetContentForOutput()
		{
			// The page-data script comes first so it precedes every component's HTML.
			var sb = new StringBuilder(GetPageData());

			foreach (var c in this.Components)
			{
				sb.Append(c.GetHtml());
			}
			return sb.ToString();
		}

		private string GetPageData()
		{
			// Doubled braces are literal braces in string.Format; e.g. ids 5, 7, 9, 1 give
			// {treeId:5,pageId:7,revisionId:9,languageId:1}.
			var json = string.Format("var json = {{treeId:{0},pageId:{1},revisionId:{2},languageId:{3}}};\n", _treeId, _pageId, _revisionId, _languageId);
			// The script appends the ids to a global window.pageData array and, through
			// jQuery-style $ calls, stores them on the script element's parent element.
			return "<script>\n" +
					json +
					"if (!window.pageData){window.pageData=[];}\n" +
					"window.pageData.push(json);\n" +
					"var $script;\n"+
					"if (typeof(document.currentScript) != 'undefined'){\n" + 
					"\t$script = $(document.currentScript);\n" +
					"}else{\n" +
					"\t$script = $('script').last(); // For older browsers - wont work if script is loaded dynamically\n" +
					"}\n" +
					"$script.parent().data('pageData',json);\n" +
					"</script>";
		}

		public string GetContentForSearch()
		{
			var sb = new StringBuilder();

			foreach (var c in Components)
			{
				sb.Append(c.GetHtml());
			}
			// Uses each component's GetHtml rather than its GetSearchData, then converts the
			// joined HTML to plain text once.
			return Helper.ReplaceHtmlToPlain(sb.ToString());
		}

		private IContentComponent SetupWidget(Match match) {
			var widgetName = "unknown";
			var widgetId = string.Empty;

			try {
				// Group 1 is URL-encoded JSON; decoding then parsing gives a dynamic object that
				// is read for WidgetName and passed whole to the widget's Setup.
				var rawData = System.Web.HttpUtility.UrlDecode(match.Groups[1].Value);
				dynamic data = Newtonsoft.Json.JsonConvert.DeserializeObject(rawData);

				widgetName = (string)data.WidgetName;

				// Only a letters-only name is looked up, as ContentWidget_ plus lowercase, e.g.
				// Gallery gives ContentWidget_gallery; any other name, or a null registry, falls
				// through to the placeholder.
				if(Helper.BelvirioControls != null && !String.IsNullOrEmpty(widgetName) && Regex.IsMatch(widgetName, "^[a-zA-Z]+$") && Helper.BelvirioControls.ContainsKey("ContentWidget_" + widgetName.ToLower())) {
					var widgetType = Helper.BelvirioControls["ContentWidget_" + widgetName.ToLower()];

					// Creating the instance or casting to IWidget can throw; that goes to the
					// catch, as does any failure in parsing or in Setup.
					var widgetObj = (IWidget)Activator.CreateInstance(widgetType);
					widgetObj.Setup(data);

					widgetId = widgetObj.WidgetId;
					return widgetObj;
				}

			}
			catch (Exception ex) {
				// In preview the exception message and stack trace are shown in place of the
				// widget; outside preview the quiet placeholder below is used.
				if (Helper.IsPreview) {
					return new HtmlFragment {
						Html = String.Format("<div>Could not load widget {0}({1}):<br/>{2}<br/>{3}</div>", widgetName, widgetId, ex.Message, ex.StackTrace),
						Info = "HideFromSearch"
					};
				}
			}
			// Unknown or failing widgets still take a component slot, so the fragments around them
			// keep their order.
			return new HtmlFragment {
				Html = "<div><!-- Could not load widget --></div>",
				Info = "HideFromSearch"
			};
		}

		public static string ProcessAndReturnContent(_BelvirioCore.CmsDataServiceWcf.PageItem p)
		{
			// Unlike ProcessAndLoadInToContainer, no email decoding or token replacement is done
			// here.
			var c = new Content(p.Content, p.RevisionId, p.PageId.Value, p.TreeId, Helper.CurrentLanguageId);
			return c.GetContentForOutput();
		}

		public static void ProcessAndLoadInToContainer(_BelvirioCore.CmsDataServiceWcf.PageItem page, Control ctl)
		{
			var html = Helper.DecodeEmailAddresses(page.Content);
			// Empty paragraphs are removed before the split, so they never reach a fragment.
			html = html.Replace("<p></p>", string.Empty);

			// replace tokens in content
			Regex firstnameRegex = new Regex("\\[firstname\\]", RegexOptions.IgnoreCase);
			Regex surnameRegex = new Regex("\\[surname\\]", RegexOptions.IgnoreCase);
			Regex emailRegex = new Regex("\\[email\\]", RegexOptions.IgnoreCase);

			// Replacement ignores case, so [FirstName] and [firstname] both take the current
			// user's first name.
			html = firstnameRegex.Replace(html, WebUser.UserFirstname);
			html = surnameRegex.Replace(html, WebUser.UserSurname);
			html = emailRegex.Replace(html, WebUser.UserEmail);

			var c = new Content(html, page.RevisionId, page.PageId.Value, page.TreeId, Helper.CurrentLanguageId);

			html = c.GetContentForOutput();

			// Only content with data-fv- attributes updates the comma-led plugin list kept in
			// Page.Items for the request, which earlier content may already have filled.
			if (html.Contains("data-fv-"))
			{
				var formValidation = ((ctl.Page.Items["FormValidation"] as string)) ?? string.Empty;

				if (html.Contains("datetime-picker"))
				{
					// Removing before appending keeps each plugin listed once, e.g.
					// ",datetimepicker,colorpicker" plus datetimepicker gives ",colorpicker,datetimepicker".
					formValidation = formValidation.Replace(",datetimepicker", string.Empty) + ",datetimepicker";
				}

				if (html.Contains("date-picker"))
				{
					formValidation = formValidation.Replace(",datepicker", string.Empty) + ",datepicker";
				}

				if (html.Contains("data-fv-colour-picker")) {
					formValidation = formValidation.Replace(",colorpicker", string.Empty) + ",colorpicker";
				}

				ctl.Page.Items["FormValidation"] = formValidation;
			}

			// The random rnd value makes each script URL differ; the block is registered under the
			// single key WidgetResources for the page type.
			if (c.Components.Any(component => component is IWidget))
			{
				ScriptManager.RegisterClientScriptBlock(ctl.Page, ctl.Page.GetType(), "WidgetResources", "<script src=\"/WidgetResources.axd?rnd=" + new Random().Next() + "\"></script>", false);
			}

			if (Helper.Settings.WrapContentInRow)
			{
				// Only the exact text <div class="container"> counts here; without it the whole
				// output is wrapped in one row div.
				if (!html.Contains("<div class=\"container\">"))
				{
					html = "<div class=\"row\">" + html + "</div>";
				}
				else
				{
					var doc = new HtmlDocument();
					doc.LoadHtml(html);
					// html is first replaced by the parser's own serialisation so each node's
					// InnerHtml, also parser-produced, can be found in it by string Replace.
					html = doc.DocumentNode.OuterHtml;
					// contains() is a substring test, so classes such as container-fluid match
					// too; each matching container's inner HTML gets its own row div.
					var containerNodes = doc.DocumentNode.SelectNodes("//div[contains(@class, 'container')]");
					foreach (var node in containerNodes)
					{
						var newHtml = "<div class=\"row\">" + node.InnerHtml + "</div>";
						html = html.Replace(node.InnerHtml, newHtml);
					}
				}
			}

			// The result is added as one literal control, so its markup is not parsed as server
			// controls.
			ctl.Controls.Add(new LiteralControl(html));
		}
	}
}
