// Stand-in for DevExpress, which no registry serves: a named colour of a skin palette.
using System.Drawing;

namespace DevExpress.Utils.Svg
{
    public class SvgColor
    {
        public string Name { get; set; }
        public Color Value { get; set; }
    }
}
