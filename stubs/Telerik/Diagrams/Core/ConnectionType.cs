// Stand-in for Telerik UI for WPF, which no registry serves: how a connection is routed.

namespace Telerik.Windows.Diagrams.Core
{
    public enum ConnectionType
    {
        Polyline,
        Spline,
        Bezier
    }
}
