// Stand-in for DevExpress, which no registry serves: base of the links that turn something into a printed document.
using System.ComponentModel;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public abstract class LinkBase : Component, ILink
    {
        PrintingSystemBase printingSystem;

        public PrintingSystemBase PrintingSystemBase
        {
            get { return printingSystem ?? (printingSystem = new PrintingSystem()); }
            set { printingSystem = value; }
        }

        public PrintingSystemBase PrintingSystem
        {
            get { return PrintingSystemBase; }
            set { PrintingSystemBase = value; }
        }

        public void CreateDocument()
        {
            var graph = new BrickGraphics(PrintingSystemBase.NewDocument()) { PrintingSystem = PrintingSystemBase };
            graph.BeginArea();
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            CreateDocumentCore(graph);
            graph.BeginArea();
            CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(graph));
        }

        /// <summary>Raised with the graphics of the page header above the content, and of the page footer below it.</summary>
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        /// <summary>Images the link's handlers draw; kept as set.</summary>
        public DevExpress.Utils.ImageCollection ImageCollection { get; } = new DevExpress.Utils.ImageCollection();

        protected abstract void CreateDocumentCore(BrickGraphics graph);

        /// <summary>Draws this link into another link's document (a composite link's).</summary>
        internal void CreateDocumentInto(BrickGraphics graph) => CreateDocumentCore(graph);
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public bool Landscape { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        /// <summary>The page header and footer (a PageHeaderFooter); kept as set.</summary>
        public object PageHeaderFooter { get; set; }

        /// <summary>The stand-in has no preview window: the document stays created in the printing system.</summary>
        public void ShowRibbonPreview()
        {
        }

        public void ShowPreview()
        {
        }

        public void ShowPreviewDialog()
        {
        }

        public void ShowPreviewDialog(System.Windows.Forms.IWin32Window owner)
        {
        }
        public void ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => ShowRibbonPreview();
    }
}
