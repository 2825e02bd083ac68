// Stand-in for DevExpress, which no registry serves: a bar item that opens a menu of other items.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
        public DevExpress.XtraBars.MenuDrawMode MenuDrawMode { get; set; }
        public DevExpress.Utils.DefaultBoolean MultiColumn { get; set; }
    }
}
