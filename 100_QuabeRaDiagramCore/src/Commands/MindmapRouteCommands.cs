/*
 * Holds two WPF routed UI commands for adding and deleting topics, created once in the static
 * constructor before first use.
 */
using System.Windows.Input;

namespace QuabeRa.Diagram.Core.Commands
{
    public static class MindmapRouteCommands
    {
        static MindmapRouteCommands()
        {
            // The arguments are display text, command name and owner type.
            AddTopic = new RoutedUICommand(
              "Add topic to selected topic",
              "Add Topic",
              typeof(MindmapRouteCommands));
            DeleteTopic = new RoutedUICommand(
              "Delete selected topic",
              "Delete Topic",
              typeof(MindmapRouteCommands));
        }

        public static RoutedUICommand AddTopic { get; private set; }

        public static RoutedUICommand DeleteTopic { get; private set; }
    }
}
