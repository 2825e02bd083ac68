// Stand-in for Telerik UI for WPF, which no registry serves: the tool that selects and moves items.

namespace Telerik.Windows.Diagrams.Core
{
    public class PointerTool : ToolBase
    {
        public const string ToolName = "Pointer Tool";

        public PointerTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
