// Stand-in for Telerik UI for WPF, which no registry serves: a tool of a diagram (pointer, pan, connection ...).

namespace Telerik.Windows.Diagrams.Core
{
    public interface ITool
    {
        string Name { get; }
        bool IsActive { get; }
        bool ActivateTool();
        bool DeactivateTool();
        void Initialize(IGraphServiceLocator serviceLocator);
    }
}
