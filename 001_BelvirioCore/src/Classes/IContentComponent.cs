/*
 * Contract shared by plain HTML fragments and widgets within page content.
 */
namespace _BelvirioCore.Classes {
	public interface IContentComponent {
		string GetHtml();

		string GetSearchData();
	}
}
