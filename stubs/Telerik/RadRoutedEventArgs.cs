// Stand-in for Telerik UI for WPF, which no registry serves: a routed event of a Telerik control.
using System.Windows;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}
