// Stand-in for DevExpress, which no registry serves: the printer settings a handler may set before the PDF viewer's print dialog opens.
using System;
using DevExpress.Pdf;

namespace DevExpress.XtraPdfViewer
{
    public class PdfPageSetupDialogShowingEventArgs : EventArgs
    {
        public PdfPageSetupDialogShowingEventArgs(PdfPrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PdfPrinterSettings PrinterSettings { get; }
    }
}
