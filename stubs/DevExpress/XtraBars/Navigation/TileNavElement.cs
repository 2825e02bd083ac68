// Stand-in for DevExpress, which no registry serves: a tile of a tile navigation pane; keeps the text shown on the tile.
namespace DevExpress.XtraBars.Navigation
{
    public class TileNavElement : NavButton
    {
        public string TileText { get; set; }

        public TileBarItem Tile { get; } = new TileBarItem();
    }
}
