// Stand-in for DevExpress, which no registry serves: the data source a dashboard loads; the handler sets its Data.
using System;

namespace DevExpress.DashboardCommon
{
    public class DashboardDataLoadingEventArgs : EventArgs
    {
        public DashboardDataLoadingEventArgs(IDashboardDataSource dataSource)
        {
            DataSource = dataSource;
        }

        public IDashboardDataSource DataSource { get; }
        public string DataSourceName => DataSource.Name;
        public object Data { get; set; }
    }
}
