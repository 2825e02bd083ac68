// Stand-in for DevExpress, which no registry serves: what a vertical grid row shows: caption, bound field, editor and format; they keep what is set.
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal RowProperties(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public bool ReadOnly { get; set; }
        public string ToolTip { get; set; }
        public object Value { get; set; }
    }
}
