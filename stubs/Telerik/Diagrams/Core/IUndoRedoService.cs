// Stand-in for Telerik UI for WPF, which no registry serves: the undo history of a diagram.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IUndoRedoService
    {
        void ExecuteCommand(ICommand command, object state = null);
        void Clear();
        bool CanUndo();
        bool CanRedo();
    }
}
