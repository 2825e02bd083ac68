// Stand-in for DevExpress, which no registry serves: the data sources of a report document.
using System.Collections.ObjectModel;

namespace DevExpress.Snap.Core.API
{
    public class DataSourceInfoCollection : Collection<DataSourceInfo>
    {
        public void Add(string dataSourceName, object dataSource) => Add(new DataSourceInfo(dataSourceName, dataSource));
    }
}
