// Stand-in for DevExpress, which no registry serves: the template an Excel-style column filter popup is about to use; a handler may replace it.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FilterPopupExcelPrepareTemplateEventArgs : System.EventArgs
    {
        public FilterPopupExcelPrepareTemplateEventArgs(GridColumn column, System.Windows.Forms.Control template)
        {
            Column = column;
            Template = template;
        }

        public GridColumn Column { get; }
        public System.Windows.Forms.Control Template { get; set; }
    }

    public delegate void FilterPopupExcelPrepareTemplateEventHandler(object sender, FilterPopupExcelPrepareTemplateEventArgs e);
}
