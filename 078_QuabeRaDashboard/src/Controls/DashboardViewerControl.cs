/*
 * Viewer control that sets object data sources to the library's LoadSafely loading mode from
 * either constructor and implements the dashboard-module interface.
 */
using System.ComponentModel;
using DevExpress.DashboardWin;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuabeRa.Dashboard.Interfaces;

namespace QuabeRa.Dashboard.Controls
{
    public class DashboardViewerControl : DashboardViewer, IDashboardModule
    {
        public DashboardViewerControl()
        {
            Initialize();
        }

        public DashboardViewerControl(IContainer container)
            : base(container)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadSafely;
        }

        /// <summary>
        /// A viewer has no editing, so it reports itself as unmodified at all times.
        /// </summary>
        public bool IsModified => false;   
    }
}
