// Stand-in for DevExpress, which no registry serves: the values of one row of a result set.
namespace DevExpress.Xpo.DB
{
    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }

        public object[] Values { get; }
    }
}
