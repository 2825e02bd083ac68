/*
 * Request to delete a diagram shape item; IncludeChildren defaults to false, so children are
 * flagged only when the caller passes true, and both properties stay publicly writable.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class DeleteDiagramShapeEvent
    {
        public QuabeRa.Diagram.Core.Models.ShapeItem Shape { get; set; }

        public bool IncludeChildren { get; set; }

        public DeleteDiagramShapeEvent(QuabeRa.Diagram.Core.Models.ShapeItem shape ,bool includeChildren=false)
        {
            this.Shape = shape;
            this.IncludeChildren = includeChildren;
        }
    }
}
