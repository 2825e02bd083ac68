// Stand-in for DevExpress, which no registry serves: the named colours of a skin palette.
using System.Collections.Generic;

namespace DevExpress.Utils.Svg
{
    public class SvgPalette
    {
        public List<SvgColor> Colors { get; } = new List<SvgColor>();
    }
}
