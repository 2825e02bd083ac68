/*
 * Reports a clone operation with the diagram, the source shape and its copy; all three are set
 * once by the constructor, and private setters keep handlers from reassigning them.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class ShapeClonedEvent
    {
       
        public Telerik.Windows.Controls.RadDiagram Diagram { get;private set; }

        public Telerik.Windows.Diagrams.Core.IShape Original { get; private set; }

        public Telerik.Windows.Diagrams.Core.IShape Clone { get; private set; }

        public ShapeClonedEvent(Telerik.Windows.Controls.RadDiagram diagram,Telerik.Windows.Diagrams.Core.IShape original,Telerik.Windows.Diagrams.Core.IShape clone)
        {


            Diagram = diagram;
            Original = original;
            Clone = clone;
        }
    }
}
