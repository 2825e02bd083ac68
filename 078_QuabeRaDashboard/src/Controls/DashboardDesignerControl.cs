/*
 * Designer control that switches object data sources to the library's LoadSafely loading mode on
 * construction. It also exposes its modified flag and undo history through the designer-module
 * interface.
 */
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Native;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Dashboard.Controls
{
    public class DashboardDesignerControl : DashboardDesigner, IDashboardDesignerModule
    {
        public DashboardDesignerControl()
        {
            Initialize();
        }

        private void Initialize()
        {
            DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadSafely;
        }

        public bool IsModified => IsDashboardModified;
        /// <summary>
        /// The history is read by the property name string "History", so renaming that member in
        /// the base class breaks this getter only at run time.
        /// </summary>
        public History DashboardHistory => this.GetPrivatePropertyValue<History>("History");
    }
}
