// Stand-in for DevExpress, which no registry serves: prints the viewer's document; a failure to print is shown in a message.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfFilePrintBarItem : PdfBarItem
    {
        public PdfFilePrintBarItem() : base("Print")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            try
            {
                viewer.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(viewer, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
