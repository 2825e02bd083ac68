// Stand-in for Telerik UI for WPF, which no registry serves: snaps points to the grid and to other items.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface ISnappingService
    {
        Point SnapPoint(Point point);
    }
}
