// Stand-in for DevExpress, which no registry serves: handles the opening of the PDF viewer's print dialog.
namespace DevExpress.XtraPdfViewer
{
    public delegate void PdfPageSetupDialogShowingEventHandler(object sender, PdfPageSetupDialogShowingEventArgs e);
}
