using System.Web;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A content widget: built from its JSON widget data in page content and answering the calls
    /// its script makes through WidgetResources.
    /// </summary>
    public interface IWidget : IContentComponent
    {
        string WidgetName { get; }

        string WidgetId { get; }

        void Setup(dynamic widgetData);

        object Call(string method, object postData, HttpContext context, out int sharedCacheForSeconds);
    }
}
