/*
 * Pivot grid list editor for the desktop that switches the pivot grid to asynchronous mode when
 * its controls are built. On each refresh it loads the list into the grid asynchronously, then
 * binds the chart to the pivot grid when the chart's layout item is shown. Refresh skips the grid
 * while PivotGridControl is null and returns early while Control is null, so it does nothing
 * useful before the controls are created.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.ExpressApp.PivotGrid.Win;

namespace QuabeRa.Modules.Controls.ListEditors
{
    internal class DesktopPivotGridListEditor : PivotGridListEditor
    {
        public DesktopPivotGridListEditor(IModelListView model)
            : base(model)
        {
        }

        public override void ApplyModel()
        {
            base.ApplyModel();
        }

        protected override object CreateControlsCore()
        {
            object result = base.CreateControlsCore();
            // Set after the base call, because the grid only exists once base creation has run.
            PivotGridControl.OptionsBehavior.UseAsyncMode = true;
            return result;
        }

        public override void Refresh()
        {
            if (PivotGridControl != null)
            {
                if (List is IListServer)
                {
                    // Server-mode lists are rejected before binding, so such a data source fails
                    // here instead of loading.
                    throw new Exception("The PivotGridListEditor doesn't support Server Mode and so cannot use an IListServer object as the data source.");
                }
                PivotGridControl.SetDataSourceAsync(List);
            }

            if (Control == null) return;
            // Выполняем стандартную инициализацию для chart-control
            LayoutControlItem item = ((XafLayoutControl)Control).GetItemByControl(ChartControl);
            // A chart whose layout item is missing or not always visible is left unbound.
            if (item != null && item.Visibility == LayoutVisibility.Always)
            {
                // The chart reads the pivot grid's chart data through the fields named Series,
                // Arguments and Values.
                ChartControl.DataSource = PivotGridControl;
                ChartControl.SeriesDataMember = "Series";
                ChartControl.SeriesTemplate.ArgumentDataMember = "Arguments";
                ChartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
                ChartControl.RefreshData();
            }

        }
    }
}
