// Stand-in for Telerik UI for WPF, which no registry serves: the tool that moves the ends and bends of a connection.
namespace Telerik.Windows.Diagrams.Core
{
    public class ConnectionManipulationTool : ToolBase
    {
        public const string ToolName = "ConnectionManipulation Tool";

        public ConnectionManipulationTool() : base(ToolName) { }

        public IConnectionEditPoint ActiveManipulationPoint { get; set; }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
