// Stand-in for DevExpress, which no registry serves: a dashboard data source over objects: the object (list) it was given, or the data its dashboard's DataLoading handler supplies.
namespace DevExpress.DashboardCommon
{
    public class DashboardObjectDataSource : IDashboardDataSource
    {
        public DashboardObjectDataSource()
        {
        }

        public DashboardObjectDataSource(string name, object dataSource)
        {
            Name = name;
            DataSource = dataSource;
        }

        public string Name { get; set; }
        public object DataSource { get; set; }
        /// <summary>The data last loaded: DataSource, else what a DataLoading handler gave.</summary>
        public object Data { get; internal set; }
    }
}
