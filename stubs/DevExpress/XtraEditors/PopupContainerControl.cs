// Stand-in for DevExpress, which no registry serves: a panel that a drop-down shows; here it is a panel shown in place.
namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : PanelControl
    {
    }
}
