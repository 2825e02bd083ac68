// Stand-in for DevExpress, which no registry serves: a vertical grid row that shows several fields side by side; the first field stands for the row.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRow : BaseRow
    {
        public MultiEditorRow()
        {
            PropertiesCollection = new MultiEditorRowPropertiesCollection(this);
        }

        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }

        public override RowProperties Properties => PropertiesCollection.Count > 0 ? PropertiesCollection[0] : null;
    }
}
