// Stand-in for DevExpress, which no registry serves: the data source a dashboard viewer or designer loads; the handler sets its Data.
using System;

namespace DevExpress.DashboardCommon
{
    public class DataLoadingEventArgs : EventArgs
    {
        public DataLoadingEventArgs(string dataSourceName)
        {
            DataSourceName = dataSourceName;
        }

        public string DataSourceName { get; }
        public object Data { get; set; }
    }
}
