/*
 * Message announcing that a shape's children changed visibility, holding the diagram and the
 * parent shape, both fixed at construction and not null-checked.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class ChildrenVisibilityChanged
    {
        public ChildrenVisibilityChanged(Telerik.Windows.Controls.RadDiagram editor, QuabeRa.Diagram.Core.Shapes.ShapeBase shape)
        {
            Diagram = editor;
            Shape = shape;
        }

        public Telerik.Windows.Controls.RadDiagram Diagram { get; private set; }

        public QuabeRa.Diagram.Core.Shapes.ShapeBase Shape { get; private set; }
    }
}
