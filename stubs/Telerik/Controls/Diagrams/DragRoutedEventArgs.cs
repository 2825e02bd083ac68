// Stand-in for Telerik UI for WPF, which no registry serves: items dragged on a diagram.
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DragRoutedEventArgs : RoutedEventArgs
    {
        public DragRoutedEventArgs(System.Collections.Generic.IEnumerable<object> items)
        {
            Items = items;
        }

        public System.Collections.Generic.IEnumerable<object> Items { get; }
    }
}
