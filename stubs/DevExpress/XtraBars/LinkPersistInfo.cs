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
            Width = width;
        }

        /// <summary>The stand-in's bars and menus show every button with its caption and image, whatever paint style is
        /// asked; an edit item shows its caption when the paint style asks for it.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        /// <summary>The user-defined value is the item's key tip here.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip) : this(item, false)
        {
            if (item != null) item.KeyTip = keyTip;
        }

        /// <summary>The link as the designer writes it with every setting; the stand-in keeps the item, its group start,
        /// width and paint style.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool enabled, int width, object image, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, visible, enabled, width)
        {
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        /// <summary>The link's width in a bar (an edit item's), zero for the item's own.</summary>
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }
}
