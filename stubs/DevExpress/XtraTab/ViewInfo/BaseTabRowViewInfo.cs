// Stand-in for DevExpress, which no registry serves: a row of tab headers.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    public class BaseTabRowViewInfo
    {
        public Rectangle Bounds { get; set; }
    }
}
