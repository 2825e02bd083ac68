// Stand-in for DevExpress, which no registry serves: handles the opening of the PDF viewer's context menu.
namespace DevExpress.XtraPdfViewer
{
    public delegate void PdfPopupMenuShowingEventHandler(object sender, PdfPopupMenuShowingEventArgs e);
}
