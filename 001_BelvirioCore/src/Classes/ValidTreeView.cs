/*
 * Renders a TreeView through a writer that drops the cellpadding, cellspacing, wrap and border
 * attributes when they are added by enum key; the rest of the markup is written as TreeView
 * produces it.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    // see http://stackoverflow.com/questions/4996688/creating-an-xhtml-strict-compatible-treeview

    public class ValidTreeView : TreeView
    {
        protected override void Render(HtmlTextWriter writer)
        {
            // A new writer wraps the same underlying TextWriter, so the base render's attribute
            // calls pass through the filter.
            base.Render(new ValidHtmlTextWriter(writer.InnerWriter));
        }

        private class ValidHtmlTextWriter : HtmlTextWriter
        {
            public ValidHtmlTextWriter(System.IO.TextWriter writer)
                : base(writer)
            {
            }

            public override void AddAttribute(HtmlTextWriterAttribute key, string value)
            {
                if (key != HtmlTextWriterAttribute.Cellpadding &&
                    key != HtmlTextWriterAttribute.Cellspacing &&
                    key != HtmlTextWriterAttribute.Wrap &&
                    key != HtmlTextWriterAttribute.Border)
                    base.AddAttribute(key, value);
            }
        }
    }
}
