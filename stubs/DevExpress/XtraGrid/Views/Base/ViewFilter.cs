// Stand-in for DevExpress, which no registry serves: the filter a view applies: its columns' filters, its filter string and a filter of no column.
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

        // The view's filter of no column, kept for the view while it lives.
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<DevExpress.XtraGrid.Views.Grid.GridView, System.Runtime.CompilerServices.StrongBox<string>> nonColumnFilters =
            new System.Runtime.CompilerServices.ConditionalWeakTable<DevExpress.XtraGrid.Views.Grid.GridView, System.Runtime.CompilerServices.StrongBox<string>>();

        /// <summary>A filter criteria string on the rows that belongs to no column.</summary>
        public string NonColumnFilter
        {
            get { return nonColumnFilters.GetOrCreateValue(view).Value ?? string.Empty; }
            set { nonColumnFilters.GetOrCreateValue(view).Value = value; }
        }
    }
}
