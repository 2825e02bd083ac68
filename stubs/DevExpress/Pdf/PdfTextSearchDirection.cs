// Stand-in for DevExpress, which no registry serves: the direction in which the PDF viewer searches.
namespace DevExpress.Pdf
{
    public enum PdfTextSearchDirection
    {
        Forward,
        Backward
    }
}
