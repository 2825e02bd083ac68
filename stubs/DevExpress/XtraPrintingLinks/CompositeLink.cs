// Stand-in for DevExpress, which no registry serves: a link that prints its links one after another into one document.
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : LinkBase
    {
        public CompositeLink()
        {
        }

        public CompositeLink(IContainer container)
        {
            container?.Add(this);
        }

        public LinkCollection Links { get; } = new LinkCollection();

        protected override void CreateDocumentCore(BrickGraphics graph)
        {
            foreach (LinkBase link in Links)
            {
                link.PrintingSystemBase = PrintingSystemBase;
                link.CreateDocumentInto(graph);
            }
        }
    }
}
