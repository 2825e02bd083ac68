// Stand-in for DevExpress, which no registry serves: the data source options of a dashboard viewer or designer.
using DevExpress.DataAccess;

namespace DevExpress.DashboardWin
{
    public class DataSourceOptionsContainer
    {
        public DocumentLoadingBehavior ObjectDataSourceLoadingBehavior { get; set; }
    }
}
