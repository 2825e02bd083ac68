// Stand-in for Telerik UI for WPF, which no registry serves: a drag about to start; a handler may cancel it.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class CancelingPositionChangedEventArgs : PositionChangedEventArgs
    {
        public CancelingPositionChangedEventArgs(IEnumerable<IDiagramItem> items, Point oldPosition, Point newPosition)
            : base(items, oldPosition, newPosition)
        {
        }

        public bool Cancel { get; set; }

        public Point StartMousePosition => OldPosition;
    }
}
