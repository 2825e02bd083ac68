// Stand-in for DevExpress, which no registry serves: a panel that a drop-down shows; here it is a panel shown in place, hidden until the code shows it.
namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }
    }
}
