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
            var graph = new BrickGraphics(PrintingSystemBase.NewDocument());
            CreateDocumentCore(graph);
        }

        protected abstract void CreateDocumentCore(BrickGraphics graph);
    }
}
