// Stand-in for DevExpress, which no registry serves: handles the closing of a tab form's page.
namespace DevExpress.XtraBars
{
    public delegate void PageClosingEventHandler(object sender, PageClosingEventArgs e);
}
