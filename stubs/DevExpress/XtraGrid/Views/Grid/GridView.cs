// Stand-in for DevExpress, which no registry serves: a table view of a GridControl's rows; its columns, options and custom-draw events drive how the grid paints.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        // Read by the product's own code through reflection (GridViewHelper.AutoSizeGrid).
        private readonly DevExpress.XtraGrid.Scrolling.ScrollInfo scrollInfo = new DevExpress.XtraGrid.Scrolling.ScrollInfo();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        /// <summary>The name the view is registered under (see GridControl.CreateView).</summary>
        protected virtual string ViewName => "GridView";

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        /// <summary>The column that takes the width the others leave.</summary>
        public GridColumn AutoFillColumn { get; set; }

        public int RowCount => GridControl?.RowObjectCount ?? 0;

        public object GetRow(int rowHandle) => GridControl?.GetRowObject(rowHandle);

        public bool IsGroupRow(int rowHandle) => false;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event System.EventHandler RowCountChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event DragObjectDropEventHandler DragObjectDrop;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        /// <summary>The text a cell shows: the column's format of its value, as CustomColumnDisplayText handlers leave it.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            var text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal DevExpress.Utils.AppearanceObject GetRowStyle(int rowHandle)
        {
            var e = new RowStyleEventArgs(rowHandle, new DevExpress.Utils.AppearanceObject());
            RowStyle?.Invoke(this, e);
            return e.Appearance;
        }

        internal void RaiseRowCountChanged() => RowCountChanged?.Invoke(this, System.EventArgs.Empty);

        public int FocusedRowHandle { get; set; } = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                var previous = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
            }
        }

        readonly System.Collections.Generic.List<int> selectedRows = new System.Collections.Generic.List<int>();

        public bool IsRowSelected(int rowHandle) => selectedRows.Contains(rowHandle);

        public void SelectRow(int rowHandle)
        {
            if (!selectedRows.Contains(rowHandle)) selectedRows.Add(rowHandle);
        }

        public void UnselectRow(int rowHandle) => selectedRows.Remove(rowHandle);

        public int[] GetSelectedRows() => selectedRows.ToArray();

        /// <summary>The row and column under a point of the grid.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            var info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
            var hit = GridControl?.HitTest(point.X, point.Y);
            if (hit != null && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
            {
                info.RowHandle = hit.RowIndex;
                info.Column = GridControl.Columns[hit.ColumnIndex].Tag as GridColumn;
            }
            return info;
        }

        public DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo GetViewInfo() => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);

        public void LayoutChanged() => GridControl?.Invalidate();

        public void RefreshRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.InvalidateRow(rowHandle);
        }

        public void ShowEditor()
        {
        }

        public void PostEditor()
        {
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        /// <summary>The open column chooser window; the stand-in opens none, so it stays null.</summary>
        public System.Windows.Forms.Form CustomizationForm { get; private set; }

        public void DestroyCustomization()
        {
            CustomizationForm?.Close();
            CustomizationForm = null;
        }
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public bool ActiveFilterEnabled { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Heights in pixels; -1 leaves the grid's own height.
        /// </summary>
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        /// <summary>
        /// The value of the column's field in the data source row; null when there is no such row.
        /// </summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GridControl == null || column == null ? null : GridControl.GetRowValue(rowHandle, column.FieldName);
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            CustomDrawCell?.Invoke(this, e);
        }

        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            CustomDrawColumnHeader?.Invoke(this, e);
        }
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }
        public int LevelIndent { get; set; }
        public string ViewCaption { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        public System.Windows.Forms.Padding UserCellPadding { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility HorzScrollVisibility { get; set; }
        public int BandPanelRowHeight { get; set; }
        public int MinBandPanelRowCount { get; set; }
    }
}
