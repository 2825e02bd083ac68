// Stand-in for DevExpress, which no registry serves: handles a change of the selected page of a tab form.
namespace DevExpress.XtraBars
{
    public delegate void TabFormSelectedPageChangedEventHandler(object sender, TabFormSelectedPageChangedEventArgs e);
}
