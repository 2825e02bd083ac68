// Stand-in for DevExpress, which no registry serves: the colour lists of a colour editor's drop-down: the named web colours and the system colours.
using System;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors.Popup
{
    public class ColorListBoxViewInfo
    {
        public static Color[] WebColors => Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
            .Select(Color.FromKnownColor).Where(c => !c.IsSystemColor).ToArray();

        public static Color[] SystemColors => Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
            .Select(Color.FromKnownColor).Where(c => c.IsSystemColor).ToArray();
    }
}
