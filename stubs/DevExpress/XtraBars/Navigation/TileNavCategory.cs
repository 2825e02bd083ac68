// Stand-in for DevExpress, which no registry serves: a category of a tile navigation pane; keeps its tiles.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavCategory : TileNavElement
    {
        public Collection<TileNavItem> Items { get; } = new Collection<TileNavItem>();
    }
}
