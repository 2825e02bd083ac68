// Stand-in for DevExpress, which no registry serves: handles a document's coming, going or activation.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
}
