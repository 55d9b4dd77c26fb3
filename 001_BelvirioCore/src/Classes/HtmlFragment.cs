/*
 * Plain HTML content part: returned as-is for output, converted to plain text for search.
 */
namespace _BelvirioCore.Classes {
	public class HtmlFragment : IContentComponent {
		public string Html { get; set; }

		public string GetHtml() {
			return this.Html;
		}

		public string GetSearchData() {
			return Helper.ReplaceHtmlToPlain(this.Html);
		}

		public string Info { get; set; }

	}
}
