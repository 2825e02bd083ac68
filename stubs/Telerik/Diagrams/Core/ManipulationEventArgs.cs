// Stand-in for Telerik UI for WPF, which no registry serves: a finished drag of a connection handle.
using System;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class ManipulationEventArgs : EventArgs
    {
        public ManipulationEventArgs(IConnectionEditPoint manipulationPoint, IConnector connector, Point currentPosition, ManipulationStatus status)
        {
            ManipulationPoint = manipulationPoint;
            Connector = connector;
            CurrentPosition = currentPosition;
            Status = status;
        }

        public IConnectionEditPoint ManipulationPoint { get; }
        public IConnector Connector { get; }
        public Point CurrentPosition { get; }
        public ManipulationStatus Status { get; }
    }
}
