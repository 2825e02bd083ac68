// Stand-in for DevExpress, which no registry serves: the settings of a flyout dialog.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutProperties
    {
        public FlyoutStyle Style { get; set; }
    }
}
