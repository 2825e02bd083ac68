// Stand-in for DevExpress, which no registry serves: a field a report band groups or sorts its records by; kept as set.
namespace DevExpress.XtraReports.UI
{
    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }
}
