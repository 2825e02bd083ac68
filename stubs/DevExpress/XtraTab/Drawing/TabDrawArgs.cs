// Stand-in for DevExpress, which no registry serves: what a tab painter draws on.
using System.Drawing;

namespace DevExpress.XtraTab.Drawing
{
    public class TabDrawArgs
    {
        public TabDrawArgs(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }
}
