// Stand-in for Telerik UI for WPF, which no registry serves: a WPF command that runs a delegate.
using System;

namespace Telerik.Windows.Controls
{
    public class DelegateCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> execute;

        public DelegateCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => execute(parameter);
    }
}
