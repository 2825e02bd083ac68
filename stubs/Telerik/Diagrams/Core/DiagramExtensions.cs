// Stand-in for Telerik UI for WPF, which no registry serves: the bounds that enclose a set of diagram items.
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public static class DiagramExtensions
    {
        public static Rect GetEnclosingBounds(this IEnumerable<IDiagramItem> items, bool includeInvisible = false, bool useActualBounds = false)
        {
            Rect bounds = Rect.Empty;
            foreach (IDiagramItem item in items.Where(i => includeInvisible || i.Visibility == Visibility.Visible))
                bounds.Union(item.Bounds);
            return bounds;
        }
    }
}
