// Stand-in for DevExpress, which no registry serves: a vertical grid row that heads a group of rows.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class CategoryRow : BaseRow
    {
        readonly RowProperties properties;

        public CategoryRow()
        {
            properties = new RowProperties(this);
        }

        public CategoryRow(string caption) : this()
        {
            properties.Caption = caption;
        }

        public override RowProperties Properties => properties;
    }
}
