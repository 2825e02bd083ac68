// Stand-in for DevExpress, which no registry serves: palettes by name; a name not held gives null.
using System.Collections.Generic;
using DevExpress.Utils.Svg;

namespace DevExpress.Skins
{
    public class SvgPaletteDictionary : Dictionary<string, SvgPalette>
    {
        public new SvgPalette this[string name] => TryGetValue(name, out var palette) ? palette : null;
    }
}
