// Stand-in for DevExpress, which no registry serves: a tile of a tile navigation category; keeps its sub-tiles.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavItem : TileNavElement
    {
        public Collection<TileNavSubItem> SubItems { get; } = new Collection<TileNavSubItem>();
    }
}
