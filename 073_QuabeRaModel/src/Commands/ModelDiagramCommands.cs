/*
 * Exposes one WPF routed UI command. AddCommand creates it on the first read, stores it in the
 * static field and returns that same instance on every later read.
 */
using System.Windows.Input;

namespace QuabeRa.Model.Commands
{
    public static class ModelDiagramCommands
    {
        private static RoutedUICommand addCommand;

        public static RoutedUICommand AddCommand
        {
            get
            {
                if (addCommand == null)
                {
                    addCommand = new RoutedUICommand("Add Command", "AddCommand", typeof(ModelDiagramCommands));
                }
                return addCommand;
            }
        }
    }
}
