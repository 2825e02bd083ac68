// Stand-in for DevExpress, which no registry serves: one column of a grid view: the field it shows, its caption, format, width and place among the visible columns.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public object Tag { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        private bool _visible;
        private int _visibleIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>The caption shown in the customization form, and the column's tool tip.</summary>
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        /// <summary>Empty, not null, on an unbound column, as DevExpress keeps it.</summary>
        public string FieldName { get; set; } = string.Empty;

        /// <summary>Fitting the width to the content is left to the grid's own layout; the width is kept.</summary>
        public void BestFit() { }
        private int _width = 75;

        /// <summary>A change of width is a change of the view's layout.</summary>
        public int Width
        {
            get { return _width; }
            set
            {
                if (_width == value) return;
                _width = value;
                View?.OnColumnLayoutChanged();
            }
        }

        private int _sortIndex = -1;
        private DevExpress.Data.ColumnSortOrder _sortOrder;

        /// <summary>The column's place among the sorted columns; -1 when the view is not sorted by it. Setting it sorts ascending unless an order is set.</summary>
        public int SortIndex
        {
            get { return _sortOrder == DevExpress.Data.ColumnSortOrder.None ? -1 : _sortIndex; }
            set
            {
                _sortIndex = value;
                if (value < 0) _sortOrder = DevExpress.Data.ColumnSortOrder.None;
                else if (_sortOrder == DevExpress.Data.ColumnSortOrder.None) _sortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                View?.OnColumnLayoutChanged();
            }
        }

        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set
            {
                if (_sortOrder == value) return;
                _sortOrder = value;
                if (value == DevExpress.Data.ColumnSortOrder.None) _sortIndex = -1;
                else if (_sortIndex < 0) _sortIndex = 0;
                View?.OnColumnLayoutChanged();
            }
        }

        private int _groupIndex = -1;

        /// <summary>The column's place among the grouped columns; -1 when the view is not grouped by it.</summary>
        public int GroupIndex
        {
            get { return _groupIndex; }
            set
            {
                if (_groupIndex == value) return;
                _groupIndex = value;
                View?.OnColumnLayoutChanged();
            }
        }
        public int MinWidth { get; set; } = 20;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>The editor settings the column's cells are shown and edited with.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        /// <summary>
        /// The view whose Columns hold this column; null until it is added.
        /// </summary>
        public GridView View { get; internal set; }

        /// <summary>
        /// Showing a hidden column puts it last.
        /// </summary>
        public bool Visible
        {
            get { return View != null ? View.Columns.VisibleIndexOf(this) >= 0 : _visible; }
            set
            {
                _visible = value;
                if (View != null && value != Visible)
                    View.Columns.SetVisibleIndex(this, value ? View.Columns.VisibleColumns.Count : -1);
            }
        }

        /// <summary>
        /// The column's place among the visible columns; setting it moves the column there, and
        /// -1 hides it.
        /// </summary>
        public int VisibleIndex
        {
            get { return View != null ? View.Columns.VisibleIndexOf(this) : _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                if (View != null)
                {
                    View.Columns.SetVisibleIndex(this, value);
                    View.OnColumnLayoutChanged();
                }
            }
        }
        public string FieldNameSortGroup { get; set; }
        public ColumnFilterInfo FilterInfo { get; set; }
        public int MaxWidth { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public string UnboundExpression { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        private GridColumnSummaryItemCollection _summary;

        /// <summary>The summaries shown under the column.</summary>
        public GridColumnSummaryItemCollection Summary => _summary ?? (_summary = new GridColumnSummaryItemCollection(this));

        /// <summary>The column's first summary (one with no summary type until one is set).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                foreach (var item in Summary)
                    if (item is GridColumnSummaryItem columnItem) return columnItem;
                var added = new GridColumnSummaryItem();
                Summary.Add(added);
                return added;
            }
        }
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public void ClearFilter() => FilterInfo = null;

        public System.Type UnboundDataType { get; set; }
    }
}
