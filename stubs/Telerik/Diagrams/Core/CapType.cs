// Stand-in for Telerik UI for WPF, which no registry serves: the marker drawn at a connection end.

namespace Telerik.Windows.Diagrams.Core
{
    public enum CapType
    {
        None,
        Arrow1Filled,
        Arrow2Filled
    }
}
