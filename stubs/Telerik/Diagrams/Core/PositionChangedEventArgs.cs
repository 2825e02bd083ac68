// Stand-in for Telerik UI for WPF, which no registry serves: items dragged on a diagram, from where to where.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(IEnumerable<IDiagramItem> items, Point oldPosition, Point newPosition)
        {
            Items = items;
            OldPosition = oldPosition;
            NewPosition = newPosition;
        }

        public IEnumerable<IDiagramItem> Items { get; }
        public Point OldPosition { get; }
        public Point NewPosition { get; }
    }
}
