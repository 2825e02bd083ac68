// Stand-in for DevExpress, which no registry serves: the order in which Tab moves through a layout control's items.
namespace DevExpress.XtraLayout
{
    public enum MoveFocusDirection
    {
        AcrossThenDown,
        DownThenAcross
    }
}
