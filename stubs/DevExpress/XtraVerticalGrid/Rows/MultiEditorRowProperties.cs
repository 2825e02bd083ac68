// Stand-in for DevExpress, which no registry serves: one field of a multi-editor row, with its cell and caption widths; they keep what is set.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRowProperties : RowProperties
    {
        public MultiEditorRowProperties() : base(null)
        {
        }

        public int CellWidth { get; set; }
        public int Width { get; set; }
    }
}
