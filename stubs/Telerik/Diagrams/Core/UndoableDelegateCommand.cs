// Stand-in for Telerik UI for WPF, which no registry serves: an undoable action made of an execute and an undo delegate.
using System;

namespace Telerik.Windows.Diagrams.Core
{
    public class UndoableDelegateCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Action<object> undo;

        public UndoableDelegateCommand(string name, Action<object> execute, Action<object> undo, Predicate<object> canExecute = null)
        {
            Name = name;
            this.execute = execute;
            this.undo = undo;
        }

        public string Name { get; }
        public void Execute(object state) => execute?.Invoke(state);
        public void Undo(object state) => undo?.Invoke(state);
    }
}
