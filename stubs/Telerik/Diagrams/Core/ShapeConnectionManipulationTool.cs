// Stand-in for Telerik UI for WPF, which no registry serves: the tool that drags the handles of a selected connection.

namespace Telerik.Windows.Diagrams.Core
{
    public class ShapeConnectionManipulationTool : ToolBase
    {
        public ShapeConnectionManipulationTool() : base("ShapeConnectionManipulationTool") { }

        public IConnectionEditPoint ActiveManipulationPoint { get; set; }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }
    }
}
