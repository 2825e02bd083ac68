// Stand-in for DevExpress, which no registry serves: the tile that shows a tile navigation element, with its drop-down options.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public class TileBarItem : TileItem
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }
}
