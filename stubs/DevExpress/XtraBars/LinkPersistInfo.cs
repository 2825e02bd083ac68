// Stand-in for DevExpress, which no registry serves: an item placed in a menu, possibly starting a group.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool enabled, int width)
            : this(item, beginGroup)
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

        /// <summary>The link as the designer writes it with every setting; the stand-in keeps the item and its group start.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool enabled, int width, object image, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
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
