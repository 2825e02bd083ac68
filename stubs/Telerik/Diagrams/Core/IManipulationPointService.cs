// Stand-in for Telerik UI for WPF, which no registry serves: accepts or refuses drags of connection handles.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IManipulationPointService
    {
        bool OnManipulationStarted(IConnectionEditPoint point, IConnector connector, Point position);
        bool OnManipulationCompleted(ManipulationEventArgs args);
        bool IsManipulating { get; }
        void InitializeManipulation(IConnectionEditPoint point);
        bool StartManipulate(Point point);
        void Manipulate(Point point);
        bool CompleteManipulation(Point point);
        void CleanManipulation();
    }
}
