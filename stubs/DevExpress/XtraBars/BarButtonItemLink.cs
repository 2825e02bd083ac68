// Stand-in for DevExpress, which no registry serves: a button placed in a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarButtonItem item) : base(item)
        {
        }
    }
}
