// Stand-in for DevExpress, which no registry serves: the result sets of a query a session ran.
namespace DevExpress.Xpo.DB
{
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }

        public SelectStatementResult[] ResultSet { get; }
    }
}
