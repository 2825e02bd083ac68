// Stand-in for Telerik UI for WPF, which no registry serves: several undoable actions run and undone as one.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Diagrams.Core
{
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> commands = new List<ICommand>();

        public CompositeCommand(string name, Action<object> execute = null, Action<object> undo = null, Predicate<object> canExecute = null)
        {
            Name = name;
        }

        public string Name { get; }
        public IEnumerable<ICommand> Commands => commands;
        public void AddCommand(ICommand command) => commands.Add(command);
        public void Execute(object state) => commands.ForEach(c => c.Execute(state));
        public void Undo(object state) => commands.AsEnumerable().Reverse().ToList().ForEach(c => c.Undo(state));
    }
}
