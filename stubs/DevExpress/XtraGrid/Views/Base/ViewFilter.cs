// Stand-in for DevExpress, which no registry serves: the filter a view applies: its columns' filters and its filter string.
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        readonly DevExpress.XtraGrid.Views.Grid.GridView view;

        internal ViewFilter(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            this.view = view;
        }

        public int Count => view.Columns.Cast<GridColumn>().Count(c => c.FilterInfo != null) + (string.IsNullOrEmpty(view.ActiveFilterString) ? 0 : 1);

        public bool IsEmpty => Count == 0;
    }
}
