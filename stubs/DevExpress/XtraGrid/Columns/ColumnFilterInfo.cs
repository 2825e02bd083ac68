// Stand-in for DevExpress, which no registry serves: the filter of a grid column, as a criteria expression.
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString;
        }

        public string FilterString { get; }

        public CriteriaOperator FilterCriteria => CriteriaOperator.Parse(FilterString);
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { }
    }
}
