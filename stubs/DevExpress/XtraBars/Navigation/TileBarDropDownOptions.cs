// Stand-in for DevExpress, which no registry serves: how a tile's drop-down is drawn; its beak colour is kept.
using System.Drawing;

namespace DevExpress.XtraBars.Navigation
{
    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }
}
