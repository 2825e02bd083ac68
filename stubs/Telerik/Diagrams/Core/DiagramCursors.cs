// Stand-in for Telerik UI for WPF, which no registry serves: the cursors of the diagram's tools.
using System.Windows.Input;

namespace Telerik.Windows.Diagrams.Core
{
    public static class DiagramCursors
    {
        public static Cursor Connection => Cursors.Cross;
    }
}
