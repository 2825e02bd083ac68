// Stand-in for DevExpress, which no registry serves: a vertical grid row that shows a field of each record.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : BaseRow
    {
        readonly RowProperties properties;

        public EditorRow()
        {
            properties = new RowProperties(this);
        }

        public EditorRow(string fieldName) : this()
        {
            properties.FieldName = fieldName;
        }

        public override RowProperties Properties => properties;
    }
}
