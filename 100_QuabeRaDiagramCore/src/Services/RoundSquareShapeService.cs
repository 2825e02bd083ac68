/*
 * Provides two shape tools that add a fixed red-outlined shape sized to the rectangle the user
 * drags. PictureShapeServiceBase relies on MouseService to record the press and track endRect
 * during the drag. On release it asks the subclass's GetShape for a new shape, places and sizes it
 * from that rectangle, adds it to the diagram and selects it. The subclasses differ only in the
 * path geometry of their shape.
 */
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.ViewModels;
using Telerik.Windows.Controls;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Services
{
    public class RoundSquareShapeService : PictureShapeServiceBase
    {
        public const string ToolName = "RoundSquareShapeService";

        public RoundSquareShapeService() : base(ToolName)
        {
        }

        /// <summary>
        /// Builds a new shape on each call with a transparent fill, a red border of thickness 10
        /// and a fixed path geometry.
        /// </summary>
        public override IShape GetShape()
        {
            var shape = new DiagramShape
            {
                Background = new SolidColorBrush(Colors.Transparent),
                BorderBrush = new SolidColorBrush(Colors.Red),
                StrokeThickness = 10,
                Geometry = GeometryParser.GetGeometry("F1M1187.5,427.031C1187.5,430.996,1184.28,434.21,1180.32,434.21L1130.67,434.21C1126.71,434.21,1123.5,430.996,1123.5,427.031L1123.5,377.388C1123.5,373.423,1126.71,370.21,1130.67,370.21L1180.32,370.21C1184.28,370.21,1187.5,373.423,1187.5,377.388L1187.5,427.031z")
                    };
            return shape;
        }

    }

    public class CircleShapeService : PictureShapeServiceBase
    {
        public const string ToolName = "CircleShapeService";

        public CircleShapeService() : base(ToolName)
        {
        }

        /// <summary>
        /// Builds a new shape on each call with the same styling as the other tool but its own
        /// fixed path geometry.
        /// </summary>
        public override IShape GetShape()
        {
            var shape = new DiagramShape
                            {
                                Background = new SolidColorBrush(Colors.Transparent),
                                BorderBrush = new SolidColorBrush(Colors.Red),
                                StrokeThickness = 10,
                                Geometry = GeometryParser.GetGeometry("F1M1326.83,246.275C1326.83,256.216 1313.4,264.275 1296.83,264.275 1280.26,264.275 1266.83,256.216 1266.83,246.275 1266.83,236.334 1280.26,228.275 1296.83,228.275 1313.4,228.275 1326.83,236.334 1326.83,246.275z")
                            };
            return shape;
        }

    }

    public abstract class PictureShapeServiceBase : MouseService
    {

        /// <summary>
        /// Called once for each drag that has positive width. It must return a new instance,
        /// because the result is added straight to the diagram.
        /// </summary>
        public abstract IShape GetShape();


        public PictureShapeServiceBase(string ToolName) : base(ToolName)
        {
        }


        /// <summary>
        /// Always deactivates the tool and returns false, whether or not a shape was added.
        /// </summary>
        public override bool MouseUp(PointerArgs e)
        {
            // A zero-width drag, such as a plain click, adds no shape. endRect is reset when the
            // tool deactivates, so a later click does not reuse the last drag.
            if (this.IsActive && this.endRect.Width > 0)
            {
                IShape shape = GetShape();
                ((IDiagramItem)shape).Position = this.endRect.Position();
                shape.Width = this.endRect.Size.Width;
                shape.Height = this.endRect.Height;
                ((IGraph)this.Graph).AddShape(shape, null, true);
                shape.IsSelected = true;
            }
            this.DeactivateTool();
            return false;
        }
    }
}
