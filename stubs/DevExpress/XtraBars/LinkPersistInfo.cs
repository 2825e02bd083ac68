// Stand-in for DevExpress, which no registry serves: an item placed in a menu, possibly starting a group.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        /// <summary>The stand-in's menus show every item with its caption and image, whatever paint style is asked.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
        }

        /// <summary>The user-defined value is the item's key tip here.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip) : this(item, false)
        {
            if (item != null) item.KeyTip = keyTip;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
}
