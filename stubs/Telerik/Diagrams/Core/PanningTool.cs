// Stand-in for Telerik UI for WPF, which no registry serves: the tool that moves the view of the diagram.

namespace Telerik.Windows.Diagrams.Core
{
    public class PanningTool : ToolBase, IMouseListener
    {
        public const string ToolName = "Panning Tool";

        public PanningTool() : base(ToolName) { }

        public override void Initialize(IGraphServiceLocator serviceLocator) { }

        public virtual bool MouseDown(PointerArgs e) => IsActive;

        public virtual bool MouseDoubleClick(PointerArgs e) => false;

        public virtual bool MouseMove(PointerArgs e) => IsActive;

        public virtual bool MouseUp(PointerArgs e) => IsActive;
    }
}
