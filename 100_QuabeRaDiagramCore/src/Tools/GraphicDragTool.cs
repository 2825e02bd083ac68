using System;
using System.Windows;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Editors;

namespace QuabeRa.Diagram.Core.Tools
{
    /// <summary>
    /// Drags the selected items of a graphic, but never out of DragAllowedArea (the page): a drag step's
    /// point is kept inside the area.
    /// </summary>
    public class GraphicDragTool : DraggingService
    {
        public GraphicDragTool(GraphicEditor editor)
            : base(editor)
        {
        }

        public Rect DragAllowedArea { get; set; } = Rect.Empty;

        public override void Drag(Point newPoint)
        {
            if (!DragAllowedArea.IsEmpty)
            {
                newPoint = new Point(Math.Min(Math.Max(newPoint.X, DragAllowedArea.Left), DragAllowedArea.Right),
                                     Math.Min(Math.Max(newPoint.Y, DragAllowedArea.Top), DragAllowedArea.Bottom));
            }
            base.Drag(newPoint);
        }
    }
}
