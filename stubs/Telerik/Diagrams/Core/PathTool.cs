// Stand-in for Telerik UI for WPF, which no registry serves: the tool that draws a path of straight segments.
namespace Telerik.Windows.Diagrams.Core
{
    public class PathTool : ToolBase
    {
        public const string ToolName = "Path Tool";

        public PathTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
