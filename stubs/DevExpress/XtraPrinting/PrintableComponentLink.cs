// Stand-in for DevExpress, which no registry serves: prints an IPrintable component (grid, label, rich text ...)
// area by area into its printing system's document.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : LinkBase
    {
        static readonly string[] Areas = { "PageHeader", "MarginalHeader", "ReportHeader", "DetailHeader", "Detail", "DetailFooter", "ReportFooter", "MarginalFooter", "PageFooter" };

        public PrintableComponentLink()
        {
        }

        public PrintableComponentLink(IContainer container)
        {
        }

        public PrintableComponentLink(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
        }

        public IComponent Component { get; set; }

        protected override void CreateDocumentCore(BrickGraphics graph)
        {
            var printable = Component as IPrintable;
            if (printable == null) return;
            printable.Initialize(PrintingSystemBase, this);
            foreach (var area in Areas)
            {
                graph.BeginArea();
                printable.CreateArea(area, graph);
            }
            printable.Finalize(PrintingSystemBase, this);
        }
        public DevExpress.Utils.ImageCollection ImageCollection { get; } = new DevExpress.Utils.ImageCollection();
    }
}
