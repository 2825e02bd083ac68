// Stand-in for Telerik UI for WPF, which no registry serves: several undoable actions gathered while a drag runs and undone as one; its state is taken at the start and at the end.
using System;

namespace Telerik.Windows.Diagrams.Core
{
    public class CompositeAsyncStateCommand : CompositeCommand
    {
        public CompositeAsyncStateCommand(string name, object state = null, Action<object> execute = null, Action<object> undo = null)
            : base(name, execute, undo)
        {
            State = state;
        }

        public object State { get; set; }

        public bool IsCompleted { get; private set; }

        public void Complete(bool success, System.Collections.Generic.IEnumerable<object> newState)
        {
            IsCompleted = success;
            State = newState;
        }
    }
}
