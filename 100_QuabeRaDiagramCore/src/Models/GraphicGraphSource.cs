/*
 * Diagram graph source for graphics documents; AddMainDocument places a DiagramBackgroundShape at
 * (512, 225), adds it as a node through AddShape and returns the shape.
 */
using System.Windows;
using QuabeRa.Diagram.Core.Shapes;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Models
{
    public class GraphicGraphSource : DiagramGraphSource
    {
        public GraphicGraphSource()
            : base()
        {
        }

        public DiagramBackgroundShape AddMainDocument()
        {
            DiagramBackgroundShape bg = new DiagramBackgroundShape()
            {
                Position = new Point(512, 225)
            };
            this.AddShape(bg);
            return bg;
        }

        public override void AddShape(IShape shape)
        {
            base.AddShape(shape);
        }
    }
}
