// Stand-in for DevExpress, which no registry serves: a bar item that opens a menu of other items.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(item => LinksPersistInfo.Add(new LinkPersistInfo(item, item.BeginsGroup)));
        }

        public void AddItem(BarItem item) => ItemLinks.Add(item);

        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
        public DevExpress.XtraBars.MenuDrawMode MenuDrawMode { get; set; }
        public DevExpress.Utils.DefaultBoolean MultiColumn { get; set; }
    }
}
