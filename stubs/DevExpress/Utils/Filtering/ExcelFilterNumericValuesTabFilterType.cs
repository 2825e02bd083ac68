// Stand-in for DevExpress, which no registry serves: how the values tab of an Excel-style filter shows numbers.
namespace DevExpress.Utils.Filtering
{
    public enum ExcelFilterNumericValuesTabFilterType
    {
        Default,
        List,
        Range
    }
}
