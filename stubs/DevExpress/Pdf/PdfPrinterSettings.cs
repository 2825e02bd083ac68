// Stand-in for DevExpress, which no registry serves: the printer and scaling the PDF viewer prints with.
using System.Drawing.Printing;

namespace DevExpress.Pdf
{
    public class PdfPrinterSettings
    {
        public PrinterSettings Settings { get; } = new PrinterSettings();
        public PdfPrintScaleMode ScaleMode { get; set; } = PdfPrintScaleMode.Fit;
    }
}
