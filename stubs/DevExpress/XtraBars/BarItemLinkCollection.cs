// Stand-in for DevExpress, which no registry serves: the items placed in a ribbon group or a menu, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : Collection<BarItem>
    {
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

        /// <summary>Adds the item, starting a new group before it when beginGroup is true.</summary>
        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup) item.BeginsGroup = true;
            Add(item);
        }
    }
}
