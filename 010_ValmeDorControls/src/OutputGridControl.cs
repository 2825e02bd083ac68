/*
 * A GridControl whose default view is the custom OutputGridView, registered through
 * OutputGridViewInfoRegistrator under the name passed to CreateView. Each resize runs
 * GridViewHelper.AutoSizeGrid on the first view, and Load asks that view to scale its column
 * widths.
 */
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public sealed class OutputGridControl : GridControl
    {
        protected override BaseView CreateDefaultView()
        {
            return CreateView("OutputGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Base registrations are kept; the custom view is added beside them.
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new OutputGridViewInfoRegistrator());
        }

        public OutputGridControl()
        {
            this.SizeChanged += (sender, args) => 
            {

                GridViewHelper.AutoSizeGrid(this.ViewCollection[0] as GridView, false, 0);
            };

            this.Load += (sender, args) =>
            {
                var a = this.ViewCollection[0] as OutputGridView;
                a?.ScaleColumnWidth();
            };

            MouseWheelRedirector.Attach(this);
        }
    }
}
