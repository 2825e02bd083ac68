// Stand-in for Telerik UI for WPF, which no registry serves: the tool that draws a free-hand line.
namespace Telerik.Windows.Diagrams.Core
{
    public class PencilTool : ToolBase
    {
        public const string ToolName = "Pencil Tool";

        public PencilTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
