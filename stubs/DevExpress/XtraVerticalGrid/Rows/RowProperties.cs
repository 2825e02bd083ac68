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
        /// <summary>Empty, not null, when not set (a category row has no field), as DevExpress keeps them.</summary>
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        /// <summary>Null until set: the row follows its grid.</summary>
        public bool? ReadOnly { get; set; }
        public string ToolTip { get; set; }
        public object Value { get; set; }

        /// <summary>The display format: the same as Format.</summary>
        public FormatInfo DisplayFormat => Format;

        public bool AllowEdit { get; set; } = true;
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
    }
}
