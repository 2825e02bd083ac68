// Stand-in for DevExpress, which no registry serves: how a PDF page is sized on the printed sheet.
namespace DevExpress.Pdf
{
    public enum PdfPrintScaleMode
    {
        Fit,
        ActualSize
    }
}
