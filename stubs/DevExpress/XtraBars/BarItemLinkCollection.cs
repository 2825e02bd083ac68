// Stand-in for DevExpress, which no registry serves: the items placed in a ribbon group or a menu, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : Collection<BarItem>
    {
        readonly System.Action<BarItem> added;

        public BarItemLinkCollection()
        {
        }

        /// <summary>A collection that hands each added item on (a sub-menu places it in its menu).</summary>
        internal BarItemLinkCollection(System.Action<BarItem> added)
        {
            this.added = added;
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }

        /// <summary>Adds the item; its key tip (the key that picks it from the keyboard) is kept on the item.</summary>
        public void Add(BarItem item, string keyTip)
        {
            item.KeyTip = keyTip;
            Add(item);
        }

        /// <summary>Adds the item with its key tip, starting a new group before it when beginGroup is true.</summary>
        public void Add(BarItem item, bool beginGroup, string keyTip)
        {
            item.KeyTip = keyTip;
            Add(item, beginGroup);
        }

        /// <summary>Adds the item with its key tips; the drop-down's key tip and whether the link acts as a drop-down are not kept.</summary>
        public void Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible)
        {
            Add(item, beginGroup, keyTip);
        }

        /// <summary>Adds the item, starting a new group before it when beginGroup is true.</summary>
        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup) item.BeginsGroup = true;
            Add(item);
        }
    }
}
