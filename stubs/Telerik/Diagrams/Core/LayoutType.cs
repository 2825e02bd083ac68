// Stand-in for Telerik UI for WPF, which no registry serves: the automatic layouts of a diagram.

namespace Telerik.Windows.Diagrams.Core
{
    public enum LayoutType
    {
        Sugiyama,
        Tree
    }
}
