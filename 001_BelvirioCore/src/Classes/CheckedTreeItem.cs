/*
 * Pairs a tree node id with two four-slot checked-flag arrays, allocated in the constructor so a
 * new item has them all false.
 */
using System;

namespace _BelvirioCore.Classes
{
    public class CheckedTreeItem
    {
        public CheckedTreeItem()
        {
            IsCheckedIncludeChildren = new Boolean[4];
            IsChecked = new Boolean[4];
        }

        public long TreeId { get; set; }

        public bool[] IsChecked { get; set; }

        public bool[] IsCheckedIncludeChildren { get; set; }


    }
}
