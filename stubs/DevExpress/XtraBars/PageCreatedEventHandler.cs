// Stand-in for DevExpress, which no registry serves: handles a page made by the tab strip's add button.
namespace DevExpress.XtraBars
{
    public delegate void PageCreatedEventHandler(object sender, PageCreatedEventArgs e);
}
