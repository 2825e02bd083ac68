// Stand-in for Telerik UI for WPF, which no registry serves: which handle of a connection is dragged.

namespace Telerik.Windows.Diagrams.Core
{
    public enum ManipulationPointType
    {
        Source,
        Target,
        First,
        Last,
        Intermediate,
        Move,
        MovingStartPoint,
        MovingEndPoint
    }
}
