// Stand-in for DevExpress, which no registry serves: docking settings of a bar and docking controller, kept as set.
namespace DevExpress.XtraBars
{
    public class DockingProperties
    {
        public DevExpress.XtraBars.Docking2010.Views.DockingViewStyle ViewStyle { get; set; }
    }
}
