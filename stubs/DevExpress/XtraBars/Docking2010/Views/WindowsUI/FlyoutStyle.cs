// Stand-in for DevExpress, which no registry serves: how a flyout dialog shows.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public enum FlyoutStyle
    {
        Popup,
        MessageBox
    }
}
