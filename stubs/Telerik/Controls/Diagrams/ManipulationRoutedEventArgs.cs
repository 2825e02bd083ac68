// Stand-in for Telerik UI for WPF, which no registry serves: a connection drag on a diagram, with the pointer position.
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams
{
    public class ManipulationRoutedEventArgs : RoutedEventArgs
    {
        public ManipulationRoutedEventArgs(Point currentPosition)
        {
            CurrentPosition = currentPosition;
        }

        public Point CurrentPosition { get; }

        public Telerik.Windows.Diagrams.Core.IConnection Connection { get; set; }

        public Telerik.Windows.Diagrams.Core.ManipulationStatus ManipulationStatus { get; set; }
    }
}
