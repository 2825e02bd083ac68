// Stand-in for DevExpress, which no registry serves: a dashboard designer: shows the dashboard as the viewer does; a change of its data sources after the dashboard
// was set is recorded in its edit history and marks it modified.
using DevExpress.DashboardWin.Native;

namespace DevExpress.DashboardWin
{
    public class DashboardDesigner : DashboardViewer
    {
        History History { get; } = new History();

        public DashboardActionOnClose ActionOnClose { get; set; }
        public DataSourceWizardSettings DataSourceWizardSettings { get; } = new DataSourceWizardSettings();
        public bool IsDashboardModified => History.IsModified;

        protected override void OnDashboardChanged()
        {
            base.OnDashboardChanged();
            if (Dashboard != null)
                Dashboard.DataSourceCollectionChanged += (s, e) => History.IsModified = true;
            History.IsModified = false;
        }
    }
}
