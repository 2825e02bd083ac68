// Stand-in for Telerik UI for WPF, which no registry serves: the diagram's routed commands, which its command bindings handle.
using System.Windows.Input;

namespace Telerik.Windows.Controls.Diagrams
{
    public static class DiagramCommands
    {
        public static RoutedUICommand Paste { get; } = new RoutedUICommand("Paste", "Paste", typeof(DiagramCommands));
        public static RoutedUICommand Copy { get; } = new RoutedUICommand("Copy", "Copy", typeof(DiagramCommands));
        public static RoutedUICommand Align { get; } = new RoutedUICommand("Align", "Align", typeof(DiagramCommands));
        public static RoutedUICommand BringToFront { get; } = new RoutedUICommand("Bring To Front", "BringToFront", typeof(DiagramCommands));
        public static RoutedUICommand BringForward { get; } = new RoutedUICommand("Bring Forward", "BringForward", typeof(DiagramCommands));
        public static RoutedUICommand SendToBack { get; } = new RoutedUICommand("Send To Back", "SendToBack", typeof(DiagramCommands));
        public static RoutedUICommand SendBackward { get; } = new RoutedUICommand("Send Backward", "SendBackward", typeof(DiagramCommands));
        public static RoutedUICommand Group { get; } = new RoutedUICommand("Group", "Group", typeof(DiagramCommands));
        public static RoutedUICommand Ungroup { get; } = new RoutedUICommand("Ungroup", "Ungroup", typeof(DiagramCommands));
        public static RoutedUICommand Nudge { get; } = new RoutedUICommand("Nudge", "Nudge", typeof(DiagramCommands));
    }
}
