// Stand-in for DevExpress, which no registry serves: handles a change of a dock panel's visibility.
namespace DevExpress.XtraBars.Docking
{
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
}
