// Stand-in for DevExpress, which no registry serves: a sub-menu placed in a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarSubItemLink : BarItemLink
    {
        public BarSubItemLink(BarSubItem item) : base(item)
        {
        }
    }
}
