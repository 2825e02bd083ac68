// Stand-in for DevExpress, which no registry serves: the data sources of a dashboard; each change is told to its dashboard.
using System.Collections.ObjectModel;

namespace DevExpress.DashboardCommon
{
    public class DataSourceCollection : Collection<IDashboardDataSource>
    {
        readonly Dashboard owner;

        internal DataSourceCollection(Dashboard owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, IDashboardDataSource item)
        {
            base.InsertItem(index, item);
            owner.OnDataSourcesChanged(new[] { item }, new IDashboardDataSource[0]);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            owner.OnDataSourcesChanged(new IDashboardDataSource[0], new[] { item });
        }

        protected override void SetItem(int index, IDashboardDataSource item)
        {
            var old = this[index];
            base.SetItem(index, item);
            owner.OnDataSourcesChanged(new[] { item }, new[] { old });
        }

        protected override void ClearItems()
        {
            var old = new IDashboardDataSource[Count];
            CopyTo(old, 0);
            base.ClearItems();
            owner.OnDataSourcesChanged(new IDashboardDataSource[0], old);
        }
    }
}
