// Stand-in for DevExpress, which no registry serves: the data sources of a report document.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Snap.Core.API
{
    public class DataSourceInfoCollection : Collection<DataSourceInfo>
    {
        public void Add(string dataSourceName, object dataSource) => Add(new DataSourceInfo(dataSourceName, dataSource));

        /// <summary>The data source of that name; null when there is none.</summary>
        public DataSourceInfo this[string dataSourceName] => this.FirstOrDefault(d => d.DataSourceName == dataSourceName);
    }
}
