// Stand-in for DevExpress, which no registry serves: a control that shows a dashboard: here it lists the dashboard's data sources with the number of records each
// loaded (no dashboard items are drawn). It loads the data when its dashboard or the dashboard's data sources change, and on ReloadData.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardWin
{
    public class DashboardViewer : DevExpress.XtraEditors.XtraUserControl, ISupportInitialize
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        DashboardCommon.Dashboard dashboard;

        public DashboardViewer()
        {
            Controls.Add(list);
        }

        public DashboardViewer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DataSourceOptionsContainer DataSourceOptions { get; } = new DataSourceOptionsContainer();

        public event DataLoadingEventHandler DataLoading;

        public DashboardCommon.Dashboard Dashboard
        {
            get { return dashboard; }
            set
            {
                if (dashboard != null)
                    dashboard.DataSourceCollectionChanged -= Dashboard_DataSourceCollectionChanged;
                dashboard = value;
                if (dashboard != null)
                    dashboard.DataSourceCollectionChanged += Dashboard_DataSourceCollectionChanged;
                OnDashboardChanged();
            }
        }

        void Dashboard_DataSourceCollectionChanged(object sender, DevExpress.DataAccess.NotifyingCollectionChangedEventArgs<IDashboardDataSource> e)
        {
            ReloadData();
        }

        protected virtual void OnDashboardChanged()
        {
            ReloadData();
        }

        /// <summary>Loads each data source of the dashboard (the dashboard's own DataLoading, then this control's) and lists them.</summary>
        public void ReloadData()
        {
            list.Items.Clear();
            if (dashboard == null)
                return;
            dashboard.LoadData();
            foreach (var source in dashboard.DataSources)
            {
                var objectSource = source as DashboardObjectDataSource;
                var args = new DataLoadingEventArgs(source.Name) { Data = objectSource?.Data };
                DataLoading?.Invoke(this, args);
                if (objectSource != null)
                    objectSource.Data = args.Data;
                int count = args.Data is IEnumerable records && !(args.Data is string) ? records.Cast<object>().Count() : (args.Data == null ? 0 : 1);
                list.Items.Add(source.Name + " (" + count + ")");
            }
        }

        /// <summary>The lines shown: each data source with its number of records.</summary>
        public string[] ShownItems => list.Items.Cast<string>().ToArray();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
