// Stand-in for DevExpress, which no registry serves: how the PDF viewer sizes a page.
namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode
    {
        Custom,
        ActualSize,
        PageLevel,
        FitToWidth,
        FitToVisible
    }
}
