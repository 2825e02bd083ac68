// Stand-in for Telerik UI for WPF, which no registry serves: the tool that selects the items inside a dragged rectangle.

namespace Telerik.Windows.Diagrams.Core
{
    public class RectangleSelectionTool : ToolBase
    {
        public const string ToolName = "Rectangle Selection Tool";

        public RectangleSelectionTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
