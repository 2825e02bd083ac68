// Stand-in for DevExpress, which no registry serves: a category of a tile navigation pane; keeps its tiles.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavCategory : TileNavElement
    {
        public List<TileNavItem> Items { get; } = new List<TileNavItem>();
    }
}
