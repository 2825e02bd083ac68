// Stand-in for Telerik UI for WPF, which no registry serves: reads path mark-up into a geometry.
using System.Windows.Media;

namespace Telerik.Windows.Diagrams.Core
{
    public static class GeometryParser
    {
        public static Geometry GetGeometry(string data) => Geometry.Parse(data);
    }
}
