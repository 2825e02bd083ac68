// Stand-in for DevExpress, which no registry serves: a bar item that runs a command of the PDF viewer its controller joined it to.
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer.Bars
{
    public abstract class PdfBarItem : BarButtonItem
    {
        protected PdfBarItem(string caption)
        {
            Caption = caption;
            ItemClick += (s, e) => { if (Viewer != null) Execute(Viewer); };
        }

        internal PdfViewer Viewer { get; set; }

        protected abstract void Execute(PdfViewer viewer);
    }
}
