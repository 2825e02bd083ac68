// Stand-in for DevExpress, which no registry serves: an item as it is placed in a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }
}
