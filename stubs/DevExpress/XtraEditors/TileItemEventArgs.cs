// Stand-in for DevExpress, which no registry serves: the tile that was clicked.
using System;

namespace DevExpress.XtraEditors
{
    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }
}
