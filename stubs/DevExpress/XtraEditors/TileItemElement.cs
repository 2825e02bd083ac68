// Stand-in for DevExpress, which no registry serves: a text shown on a tile.
namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public string Text { get; set; }
    }
}
