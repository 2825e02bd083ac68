// Stand-in for DevExpress, which no registry serves: the parameters a PDF image was rendered with.
namespace DevExpress.Pdf.Native
{
    public class PdfImageParameters
    {
        public bool ShouldInterpolate { get; set; }
    }
}
