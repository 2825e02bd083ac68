// Stand-in for Telerik UI for WPF, which no registry serves: the outline a gliding connector slides along.
namespace Telerik.Windows.Diagrams.Core
{
    public enum GlidingStyle
    {
        Rectangle,
        Ellipse,
        Rhombus,
        Triangle
    }
}
