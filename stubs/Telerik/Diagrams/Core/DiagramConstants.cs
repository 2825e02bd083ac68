// Stand-in for Telerik UI for WPF, which no registry serves: the distances the diagram's tools use.

namespace Telerik.Windows.Diagrams.Core
{
    public static class DiagramConstants
    {
        public const double SelectionHitTestRadius = 5;
        public const double BezierAutoOffset = 30;
        public const double ConnectorActivationRadius = 20;
        public const double ConnectorHitTestRadius = 10;
    }
}
