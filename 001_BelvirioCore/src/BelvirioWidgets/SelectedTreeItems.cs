/*
 * Expands a list of tree selections into a flat list of checked items. Selected items are kept,
 * and any item marked to pass its selection to its children pulls those children from the data
 * service as new checked entries.
 */
using System.Collections.Generic;
using static _BelvirioCore.Classes.Helper;
using _BelvirioCore.CmsDataServiceWcf;

namespace BelvirioWidgets
{
    public class SelectedTreeItem
    {
        public long Id { get; set; }
        public string Title { get; set; }

        public string RealTitle { get; set; }

        public bool ChildrenInherit { get; set; }

        public bool Checked { get; set; }
    }

    public static class Extensions
    {
        /// <summary>
        /// Builds a new list without changing the input; the order is each input item followed by
        /// its fetched children.
        /// </summary>
        public static List<SelectedTreeItem> GetAllTreeItems(this List<SelectedTreeItem> items)
        {
            var ret = new List<SelectedTreeItem>();
            foreach (var item in items)
            {
                if (item.Checked)
                {
                    ret.Add(item);
                }
                // This check does not depend on Checked, so an unchecked parent with three
                // children adds just those three children.
                if (item.ChildrenInherit)
                {
                    var children = Data.belvirio_Tree_SelectChildren_ByTreeId(item.Id, false);
                    foreach (var childrenResult in children)
                    {
                        // Children are always marked checked, with Title and RealTitle both set to
                        // the title from the service.
                        ret.Add(new SelectedTreeItem()
                        {
                            Checked = true,
                            Id = childrenResult.Id.Value,
                            RealTitle = childrenResult.Title,
                            Title = childrenResult.Title
                        });
                    }
                }
            }
            return ret;
        }
    }
}
