// Stand-in for DevExpress, which no registry serves: the keys that click a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}
