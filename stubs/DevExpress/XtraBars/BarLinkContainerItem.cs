// Stand-in for DevExpress, which no registry serves: a bar item that shows other items in its place.
namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; protected set; } = new BarItemLinkCollection();
    }
}
