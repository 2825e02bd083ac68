// Stand-in for DevExpress, which no registry serves: how focus moves through a layout control's items; it keeps what is set (Tab follows the WinForms tab order).
namespace DevExpress.XtraLayout
{
    public class OptionsFocus
    {
        public MoveFocusDirection MoveFocusDirection { get; set; }
    }
}
