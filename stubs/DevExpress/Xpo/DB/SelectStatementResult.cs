// Stand-in for DevExpress, which no registry serves: the rows of one result set.
namespace DevExpress.Xpo.DB
{
    public class SelectStatementResult
    {
        public SelectStatementResult(params SelectStatementResultRow[] rows)
        {
            Rows = rows;
        }

        public SelectStatementResultRow[] Rows { get; }
    }
}
