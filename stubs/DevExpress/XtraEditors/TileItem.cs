// Stand-in for DevExpress, which no registry serves: a tile with its text elements and tag.
using System.Collections.Generic;

namespace DevExpress.XtraEditors
{
    public class TileItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
    }
}
