// Stand-in for DevExpress, which no registry serves: handles a viewer's turning to another page.
namespace DevExpress.XtraPdfViewer
{
    public delegate void PdfCurrentPageChangedEventHandler(object sender, PdfCurrentPageChangedEventArgs e);
}
