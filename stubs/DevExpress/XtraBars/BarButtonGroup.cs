// Stand-in for DevExpress, which no registry serves: a group of bar buttons shown together.
namespace DevExpress.XtraBars
{
    public class BarButtonGroup : BarItem
    {
        public LinksInfo ItemLinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}
