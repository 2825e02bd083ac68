// Stand-in for DevExpress, which no registry serves: a bar item that opens a menu of other items.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemPaintStyle PaintStyle { get; set; }
    }
}
