// Stand-in for DevExpress, which no registry serves: a named colour of a skin palette.
using System.Drawing;

namespace DevExpress.Utils.Svg
{
    public class SvgColor
    {
        public SvgColor()
        {
        }

        public SvgColor(string name, Color value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public Color Value { get; set; }
    }
}
