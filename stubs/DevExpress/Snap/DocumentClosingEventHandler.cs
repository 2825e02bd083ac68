// Stand-in for DevExpress, which no registry serves: the handler of a Snap document closing.
namespace DevExpress.Snap
{
    public delegate void DocumentClosingEventHandler(object sender, DocumentClosingEventArgs e);
}
