// Stand-in for Telerik UI for WPF, which no registry serves: the tool that draws a connection between two shapes.
namespace Telerik.Windows.Diagrams.Core
{
    public class ConnectionTool : ToolBase
    {
        public const string ToolName = "Connection Tool";

        public ConnectionTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
