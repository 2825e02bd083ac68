// Stand-in for DevExpress, which no registry serves: the style of dock panels.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle
    {
        Default,
        Classic,
        Light
    }
}
