// Stand-in for DevExpress, which no registry serves: a named data source of a report document.
namespace DevExpress.Snap.Core.API
{
    public class DataSourceInfo
    {
        public DataSourceInfo(string dataSourceName, object dataSource)
        {
            DataSourceName = dataSourceName;
            DataSource = dataSource;
        }

        public string DataSourceName { get; set; }
        public object DataSource { get; set; }
    }
}
