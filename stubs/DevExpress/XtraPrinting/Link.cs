// Stand-in for DevExpress, which no registry serves: a link whose content its handlers draw: CreateDetailArea is raised with the graphics of the detail area.
namespace DevExpress.XtraPrinting
{
    public class Link : LinkBase
    {
        public event CreateAreaEventHandler CreateDetailArea;

        protected override void CreateDocumentCore(BrickGraphics graph)
        {
            graph.BeginArea();
            CreateDetailArea?.Invoke(this, new CreateAreaEventArgs(graph));
        }

        public Link()
        {
        }

        public Link(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }
    }
}
