// Stand-in for Telerik UI for WPF, which no registry serves: an undoable diagram action.

namespace Telerik.Windows.Diagrams.Core
{
    public interface ICommand
    {
        string Name { get; }
        void Execute(object state = null);
        void Undo(object state = null);
    }
}
