// Stand-in for DevExpress, which no registry serves: a button of a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
