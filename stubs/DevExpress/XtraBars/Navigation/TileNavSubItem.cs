// Stand-in for DevExpress, which no registry serves: a sub-tile shown under a tile of a tile navigation pane.
namespace DevExpress.XtraBars.Navigation
{
    public class TileNavSubItem : TileNavElement
    {
    }
}
