/*
 * Connection tool registered under ToolName whose target is the first shape in Diagram.Shapes
 * order whose ActualBounds contain the point, regardless of z-order.
 */
using System.Linq;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Model.Tools
{
    public class FormConnectionTool : ShapeConnectionTool
    {
        public const string ToolName = "FormConnectionTool";

        public FormConnectionTool() : base(FormConnectionTool.ToolName) { }

        protected override IShape GetTarget(Point point)
        {
            return Diagram.Shapes.OfType<IShape>().FirstOrDefault(c => c.ActualBounds.Contains(point));
        }
    }
}
