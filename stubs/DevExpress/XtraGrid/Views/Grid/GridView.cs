// Stand-in for DevExpress, which no registry serves: a table view of a GridControl's rows; its columns, options and custom-draw events drive how the grid paints.
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        // Read by the product's own code through reflection (GridViewHelper.AutoSizeGrid).
        private readonly DevExpress.XtraGrid.Scrolling.ScrollInfo scrollInfo = new DevExpress.XtraGrid.Scrolling.ScrollInfo();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            fViewInfo = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);
        }

        // Read by the product's own code through reflection (XtraGridHelper.DoShowMenu).
        private readonly DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo fViewInfo;

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        /// <summary>The name the view is registered under (see GridControl.CreateView).</summary>
        protected virtual string ViewName => "GridView";

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        /// <summary>The height of a master row's detail, kept as set (the stand-in shows no details).</summary>
        public int DetailHeight { get; set; }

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
            e.State = (rowHandle == FocusedRowHandle ? GridRowCellState.Focused : 0) | (IsRowSelected(rowHandle) ? GridRowCellState.Selected : 0);
            RowStyle?.Invoke(this, e);
            return e.Appearance;
        }

        /// <summary>
        /// As the grid does, a view that gets rows (its data source set) focuses its first row, and
        /// a focused row that is gone moves to the last row left.
        /// </summary>
        internal void RaiseRowCountChanged()
        {
            FocusedRowHandle = RowCount == 0 ? GridControl.InvalidRowHandle : FocusedRowHandle < 0 ? 0 : System.Math.Min(FocusedRowHandle, RowCount - 1);
            RowCountChanged?.Invoke(this, System.EventArgs.Empty);
        }

        int focusedRowHandle = GridControl.InvalidRowHandle;

        /// <summary>The row of the grid's current cell: the user's click or key moves it, and setting it moves the current cell (closing an open editor first).</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (focusedRowHandle == value) return;
                GridControl?.EndEdit();
                var previous = focusedRowHandle;
                focusedRowHandle = value;
                GridControl?.ShowFocusedCell(this);
                RaiseFocusedRowChanged(previous, value);
            }
        }

        GridColumn focusedColumn;

        /// <summary>The column of the grid's current cell, as FocusedRowHandle is its row.</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                GridControl?.EndEdit();
                var previous = focusedColumn;
                focusedColumn = value;
                GridControl?.ShowFocusedCell(this);
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
            }
        }

        readonly System.Collections.Generic.List<int> selectedRows = new System.Collections.Generic.List<int>();

        /// <summary>With MultiSelect off, the focused row is the selected row; with it on, the rows selected are those SelectRow selected.</summary>
        public bool IsRowSelected(int rowHandle) => OptionsSelection.MultiSelect ? selectedRows.Contains(rowHandle) : rowHandle == FocusedRowHandle && IsDataRow(rowHandle);

        public void SelectRow(int rowHandle)
        {
            if (!selectedRows.Contains(rowHandle)) selectedRows.Add(rowHandle);
        }

        public void UnselectRow(int rowHandle) => selectedRows.Remove(rowHandle);

        public override int[] GetSelectedRows() => OptionsSelection.MultiSelect ? selectedRows.ToArray() : IsDataRow(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];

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
            info.HitPoint = point;
            if (hit != null)
                switch (hit.Type)
                {
                    case System.Windows.Forms.DataGridViewHitTestType.TopLeftHeader: info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton; break;
                    case System.Windows.Forms.DataGridViewHitTestType.ColumnHeader: info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column; break;
                    case System.Windows.Forms.DataGridViewHitTestType.RowHeader: info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator; break;
                    case System.Windows.Forms.DataGridViewHitTestType.Cell: info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell; break;
                }
            return info;
        }

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo GetViewInfo() => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);

        public void LayoutChanged() => GridControl?.Invalidate();

        public void RefreshRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.InvalidateRow(rowHandle);
        }

        /// <summary>Opens the editor of the focused cell, as typing or F2 in it does.</summary>
        public void ShowEditor() => GridControl?.ShowEditor(this);

        /// <summary>Puts the open editor's value into its row; the editor stays open.</summary>
        public void PostEditor() => GridControl?.PostEditor();

        /// <summary>
        /// Whether the cell's editor may open: the view and the column allow editing, the field can be written, and no
        /// ShowingEditor handler cancels.
        /// </summary>
        internal bool RaiseShowingEditor(int rowHandle, GridColumn column)
        {
            var property = GridControl.Field(GetRow(rowHandle), column.FieldName, out _);
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || property == null || property.IsReadOnly)
                return false;
            var e = new System.ComponentModel.CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>
        /// The value typed into a cell's editor, as the editor closes: ValidatingEditor first; a valid value, converted to the
        /// field's type, goes into the row with CellValueChanging and CellValueChanged. The error text when it is refused.
        /// </summary>
        internal string TakeEditorValue(int rowHandle, GridColumn column, object value)
        {
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
                return string.IsNullOrEmpty(e.ErrorText) ? "Invalid value" : e.ErrorText;
            var property = GridControl.Field(GetRow(rowHandle), column.FieldName, out var owner);
            object converted;
            try
            {
                converted = ToFieldType(property, owner, e.Value);
            }
            catch (System.Exception ex) when (ex is System.FormatException || ex.InnerException is System.FormatException || ex is System.InvalidCastException || ex is System.OverflowException || ex is System.NotSupportedException)
            {
                return (ex.InnerException ?? ex).Message;
            }
            CellValueChanging?.Invoke(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(rowHandle, column, converted));
            SetRowCellValue(rowHandle, column, converted);
            return null;
        }

        /// <summary>A value in the type of the row's field: empty text or null is DBNull in a table row and null elsewhere; text is read in the current culture.</summary>
        static object ToFieldType(System.ComponentModel.PropertyDescriptor property, object row, object value)
        {
            var type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == null || value is System.DBNull || (value as string) == string.Empty && type != typeof(string))
                return row is System.Data.DataRowView ? System.DBNull.Value : null;
            if (type.IsInstanceOfType(value) || type == typeof(object))
                return value;
            if (value is string text)
                return System.ComponentModel.TypeDescriptor.GetConverter(type).ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, text);
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The error text when a ValidateRow handler refuses the row, else null.</summary>
        internal string RaiseValidateRow(int rowHandle)
        {
            var e = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, e);
            return e.Valid ? null : string.IsNullOrEmpty(e.ErrorText) ? "Invalid row" : e.ErrorText;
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
            if (column != null && (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || column.UnboundDataType != null) && CustomUnboundColumnData != null)
            {
                // An unbound column's value comes from the handler, asked for the data source row.
                var e = new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), null, true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GridControl == null || column == null ? null : GridControl.GetRowValue(rowHandle, column.FieldName);
        }

        /// <summary>The value of the named field in the data source row; null when there is no such row.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GridControl == null || fieldName == null ? null : GridControl.GetRowValue(rowHandle, fieldName);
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

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();

        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event System.ComponentModel.CancelEventHandler ShowingEditor;
        public event System.EventHandler ShownEditor;
        public event System.EventHandler HiddenEditor;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event System.EventHandler EndSorting;
        public event System.EventHandler LostFocus;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event RowCellClickEventHandler RowCellClick;

        /// <summary>The editor of the focused cell; the stand-in edits in the grid's own cells, so there is none.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => null;

        public int DataRowCount => RowCount;
        public int SelectedRowsCount => GetSelectedRows().Length;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetFocusedRowCellValue(string fieldName) => GridControl?.GetRowValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>Sets the focused row's value of the focused column.</summary>
        public void SetFocusedValue(object value)
        {
            var row = GetFocusedRow();
            var property = row == null || FocusedColumn == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(FocusedColumn.FieldName, false);
            property?.SetValue(row, value);
            RefreshRow(FocusedRowHandle);
        }

        /// <summary>The handle of the first row whose field has the value; InvalidRowHandle when none has.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++)
                if (Equals(GridControl.GetRowValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The handle of the first row from startRowHandle on whose column has the value.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = System.Math.Max(0, startRowHandle); i < RowCount; i++)
                if (Equals(GetRowCellValue(i, column), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The value of a field in a row of the data source, by its index there (the stand-in's row handles are those indexes).</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetRowCellValue(listSourceRowIndex, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetRowCellValue(listSourceRowIndex, fieldName);

        /// <summary>The stand-in view does not group, so every row is a data row at level 0 and no group row has a value or summary.</summary>
        public int GetRowLevel(int rowHandle) => 0;
        public object GetGroupRowValue(int rowHandle) => null;
        public object GetGroupSummaryValue(int rowHandle, GridGroupSummaryItem item) => null;

        public void BeginSelection() => BeginUpdate();
        public void EndSelection() => EndUpdate();

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new System.Drawing.Point(x, y));

        /// <summary>Master rows whose detail is expanded, by relation (-1: all); the stand-in grid shows no detail rows.</summary>
        readonly System.Collections.Generic.HashSet<System.Tuple<int, int>> expandedMasterRows = new System.Collections.Generic.HashSet<System.Tuple<int, int>>();
        public void SetMasterRowExpanded(int rowHandle, bool expand) => SetMasterRowExpandedEx(rowHandle, -1, expand);
        public void SetMasterRowExpandedEx(int rowHandle, int relationIndex, bool expand)
        {
            if (expand) expandedMasterRows.Add(System.Tuple.Create(rowHandle, relationIndex));
            else expandedMasterRows.Remove(System.Tuple.Create(rowHandle, relationIndex));
        }

        public event CellMergeEventHandler CellMerge;
        public event System.EventHandler Click;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;

        public System.Collections.Generic.List<T> GetVisibleRows<T>()
        {
            var rows = new System.Collections.Generic.List<T>();
            for (int i = 0; i < RowCount; i++)
                if (GetRow(i) is T row) rows.Add(row);
            return rows;
        }

        /// <summary>Removes the row's object from the data source when it is a list.</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row != null && GridControl?.DataSource is System.Collections.IList list && !list.IsReadOnly) list.Remove(row);
            GridControl?.RefreshDataSource();
        }

        public void CloseEditor() => GridControl?.EndEdit();
        public void UpdateCurrentRow() => GridControl?.EndEdit();
        public void RefreshEditor(bool updateEditorValue) => GridControl?.Invalidate();
        public void RefreshData() => GridControl?.RefreshDataSource();
        public void BestFitColumns() => GridControl?.AutoResizeColumns();
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        public void SelectAll()
        {
            for (int i = 0; i < RowCount; i++) SelectRow(i);
        }

        /// <summary>The stand-in scrolls the row into view at once, whether or not invalidation is asked.</summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        public void MakeRowVisible(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.FirstDisplayedScrollingRowIndex = rowHandle;
        }

        /// <summary>Writes the visible columns and rows as tab-separated text.</summary>
        public void ExportToXls(string filePath) => ExportToText(filePath);
        public void ExportToXlsx(string filePath) => ExportToText(filePath);

        void ExportToText(string filePath)
        {
            var columns = new System.Collections.Generic.List<GridColumn>();
            foreach (GridColumn column in Columns) if (column.Visible) columns.Add(column);
            using (var writer = new System.IO.StreamWriter(filePath))
            {
                writer.WriteLine(string.Join("\t", columns.ConvertAll(c => c.Caption ?? c.FieldName)));
                for (int i = 0; i < RowCount; i++)
                    writer.WriteLine(string.Join("\t", columns.ConvertAll(c => GetRowCellDisplayText(i, c))));
            }
        }

        internal void RaiseFocusedRowChanged(int previous, int current)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, current));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(current, GetRow(current)));
        }
        /// <summary>The row's position among the shown rows; the stand-in shows rows in data order.</summary>
        public int GetVisibleIndex(int rowHandle) => rowHandle;

        /// <summary>The handle of the row showing a data source row; the stand-in shows rows in data order.</summary>
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex >= 0 && listSourceRowIndex < RowCount ? listSourceRowIndex : GridControl.InvalidRowHandle;

        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;

        #region Layout: columns' places, widths, sorting and grouping, and the filter; saved and restored as XML

        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();

        /// <summary>Raised when the layout changes (a column's width, place, sort or group, the filter), once an update ends.</summary>
        public event System.EventHandler Layout;

        private int _updateCount;
        private bool _layoutChanged;

        protected override DevExpress.Utils.BaseAppearanceCollection AppearanceCore => Appearance;

        public override void BeginUpdate() => _updateCount++;

        public override void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount > 0) return;
            GridControl?.RefreshDataSource();
            if (_layoutChanged)
            {
                _layoutChanged = false;
                Layout?.Invoke(this, System.EventArgs.Empty);
            }
        }

        internal void OnColumnLayoutChanged()
        {
            if (_updateCount > 0)
            {
                _layoutChanged = true;
                return;
            }
            Layout?.Invoke(this, System.EventArgs.Empty);
        }

        public void SaveLayoutToStream(System.IO.Stream stream) => SaveLayoutToStream(stream, OptionsLayout);

        public void SaveLayoutToStream(System.IO.Stream stream, DevExpress.Utils.OptionsLayoutBase options) => LayoutDocument(options).Save(stream);

        public void SaveLayoutToXml(string xmlFile) => SaveLayoutToXml(xmlFile, OptionsLayout);

        public void SaveLayoutToXml(string xmlFile, DevExpress.Utils.OptionsLayoutBase options) => LayoutDocument(options).Save(xmlFile);

        public void RestoreLayoutFromStream(System.IO.Stream stream) => RestoreLayoutFromStream(stream, OptionsLayout);

        public void RestoreLayoutFromStream(System.IO.Stream stream, DevExpress.Utils.OptionsLayoutBase options) => RestoreLayout(System.Xml.Linq.XDocument.Load(stream), options);

        public void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutFromXml(xmlFile, OptionsLayout);

        public void RestoreLayoutFromXml(string xmlFile, DevExpress.Utils.OptionsLayoutBase options) => RestoreLayout(System.Xml.Linq.XDocument.Load(xmlFile), options);

        private System.Xml.Linq.XDocument LayoutDocument(DevExpress.Utils.OptionsLayoutBase options)
        {
            var grid = options as DevExpress.Utils.OptionsLayoutGrid;
            var root = new System.Xml.Linq.XElement("XtraSerializer", new System.Xml.Linq.XAttribute("version", "1.0"), new System.Xml.Linq.XAttribute("application", "View"),
                new System.Xml.Linq.XAttribute("LayoutVersion", options?.LayoutVersion ?? ""));
            foreach (GridColumn column in Columns)
                root.Add(new System.Xml.Linq.XElement("Column",
                    new System.Xml.Linq.XAttribute("Name", column.Name ?? column.FieldName ?? ""),
                    new System.Xml.Linq.XAttribute("FieldName", column.FieldName ?? ""),
                    new System.Xml.Linq.XAttribute("VisibleIndex", column.VisibleIndex),
                    new System.Xml.Linq.XAttribute("Width", column.Width),
                    new System.Xml.Linq.XAttribute("SortIndex", column.SortIndex),
                    new System.Xml.Linq.XAttribute("SortOrder", column.SortOrder),
                    new System.Xml.Linq.XAttribute("GroupIndex", column.GroupIndex)));
            if (grid == null || grid.StoreDataSettings)
                root.Add(new System.Xml.Linq.XElement("ActiveFilterString", ActiveFilterString ?? ""));
            if (grid == null || grid.StoreVisualOptions)
                root.Add(new System.Xml.Linq.XElement("OptionsView",
                    new System.Xml.Linq.XAttribute("ShowGroupPanel", OptionsView.ShowGroupPanel),
                    new System.Xml.Linq.XAttribute("ShowAutoFilterRow", OptionsView.ShowAutoFilterRow),
                    new System.Xml.Linq.XAttribute("ColumnAutoWidth", OptionsView.ColumnAutoWidth)));
            return new System.Xml.Linq.XDocument(root);
        }

        /// <summary>
        /// Columns named in the layout take its place, width, sort and group; with AddNewColumns off, a column the
        /// layout does not name is hidden. Columns the layout names and the view lacks are left out.
        /// </summary>
        private void RestoreLayout(System.Xml.Linq.XDocument document, DevExpress.Utils.OptionsLayoutBase options)
        {
            var root = document.Root;
            if (root == null || root.Name != "XtraSerializer") throw new System.FormatException("Not a grid layout.");
            var grid = options as DevExpress.Utils.OptionsLayoutGrid;
            BeginUpdate();
            try
            {
                var named = new System.Collections.Generic.HashSet<GridColumn>();
                var order = new System.Collections.Generic.List<System.Tuple<int, GridColumn>>();
                foreach (var element in root.Elements("Column"))
                {
                    string name = (string)element.Attribute("Name");
                    GridColumn column = null;
                    foreach (GridColumn c in Columns)
                        if ((c.Name ?? c.FieldName) == name) { column = c; break; }
                    if (column == null) continue;
                    named.Add(column);
                    column.Width = (int)element.Attribute("Width");
                    column.SortOrder = (DevExpress.Data.ColumnSortOrder)System.Enum.Parse(typeof(DevExpress.Data.ColumnSortOrder), (string)element.Attribute("SortOrder"));
                    if (column.SortOrder != DevExpress.Data.ColumnSortOrder.None) column.SortIndex = (int)element.Attribute("SortIndex");
                    column.GroupIndex = (int)element.Attribute("GroupIndex");
                    order.Add(System.Tuple.Create((int)element.Attribute("VisibleIndex"), column));
                }
                foreach (var entry in order) if (entry.Item1 < 0) entry.Item2.VisibleIndex = -1;
                order.Sort((a, b) => a.Item1.CompareTo(b.Item1));
                foreach (var entry in order) if (entry.Item1 >= 0) entry.Item2.VisibleIndex = entry.Item1;
                if (grid != null && !grid.Columns.AddNewColumns)
                    foreach (GridColumn c in Columns) if (!named.Contains(c)) c.VisibleIndex = -1;
                var filter = root.Element("ActiveFilterString");
                if (filter != null && (grid == null || grid.StoreDataSettings)) ActiveFilterString = filter.Value;
                var view = root.Element("OptionsView");
                if (view != null && (grid == null || grid.StoreVisualOptions))
                {
                    OptionsView.ShowGroupPanel = (bool)view.Attribute("ShowGroupPanel");
                    OptionsView.ShowAutoFilterRow = (bool)view.Attribute("ShowAutoFilterRow");
                    OptionsView.ColumnAutoWidth = (bool)view.Attribute("ColumnAutoWidth");
                }
                _layoutChanged = true;
            }
            finally
            {
                EndUpdate();
            }
        }

        #endregion

        #region Filter, rows and groups

        private string _activeFilterString = string.Empty;

        /// <summary>The view's filter in the criteria language; empty for none.</summary>
        public string ActiveFilterString
        {
            get { return _activeFilterString; }
            set
            {
                value = value ?? string.Empty;
                if (_activeFilterString == value) return;
                _activeFilterString = value;
                ColumnFilterChanged?.Invoke(this, System.EventArgs.Empty);
                OnColumnLayoutChanged();
            }
        }

        public event System.EventHandler ColumnFilterChanged;

        public void ClearColumnsFilter()
        {
            foreach (GridColumn column in Columns) column.FilterInfo = null;
            ActiveFilterString = string.Empty;
        }

        /// <summary>Every column's auto-filter condition back to its default.</summary>
        public void ResetAutoFilterConditions()
        {
            foreach (GridColumn column in Columns) column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Default;
        }

        public System.Collections.Generic.IReadOnlyList<GridColumn> VisibleColumns => Columns.VisibleColumns;

        /// <summary>The grouped columns in their group order.</summary>
        public System.Collections.Generic.IReadOnlyList<GridColumn> GroupedColumns
        {
            get
            {
                var grouped = new System.Collections.Generic.List<GridColumn>();
                foreach (GridColumn column in Columns) if (column.GroupIndex >= 0) grouped.Add(column);
                grouped.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
                return grouped;
            }
        }

        /// <summary>The stand-in shows data rows only: their handles run from 0 to RowCount - 1.</summary>
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle);

        public bool GetRowExpanded(int rowHandle) => false;

        public int GetChildRowCount(int rowHandle) => 0;

        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;

        /// <summary>The DataRow a row shows, when the data source is a table or view; null otherwise.</summary>
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row ?? GetRow(rowHandle) as System.Data.DataRow;

        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);

        /// <summary>The text a value shows in the column: its editor's or format's text.</summary>
        public string GetDisplayTextByColumnValue(GridColumn column, object value) =>
            column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);

        /// <summary>Makes a column for each browsable field of the data source (a table's columns, or a row object's properties), replacing the columns there were.</summary>
        public void PopulateColumns()
        {
            var source = GridControl?.DataSource;
            System.ComponentModel.PropertyDescriptorCollection properties = null;
            if (source is System.ComponentModel.IListSource listSource) source = listSource.GetList();
            if (source is System.ComponentModel.ITypedList typed) properties = typed.GetItemProperties(null);
            else if (source is System.Collections.IEnumerable items)
                foreach (var item in items) { properties = System.ComponentModel.TypeDescriptor.GetProperties(item); break; }
            if (properties == null) return;
            BeginUpdate();
            Columns.Clear();
            var columns = new System.Collections.Generic.List<GridColumn>();
            foreach (System.ComponentModel.PropertyDescriptor property in properties)
                if (property.IsBrowsable)
                    columns.Add(new GridColumn { Name = "col" + property.Name, FieldName = property.Name, Caption = property.DisplayName, Visible = true, VisibleIndex = columns.Count });
            Columns.AddRange(columns.ToArray());
            _layoutChanged = true;
            EndUpdate();
        }

        public void Invalidate() => GridControl?.Invalidate();

        /// <summary>The stand-in has no column chooser window.</summary>
        public void ColumnsCustomization()
        {
        }

        /// <summary>The stand-in has no filter editor window.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
        }

        #endregion

        #region Events the grid raises for the view

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event CustomDrawEventHandler CustomDrawGroupPanel;
        public event System.EventHandler DoubleClick;
        public event FilterPopupExcelPrepareTemplateEventHandler FilterPopupExcelPrepareTemplate;
        public event RowAllowEventHandler BeforeLeaveRow;

        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, System.EventArgs.Empty);

        /// <summary>False when a BeforeLeaveRow handler keeps the focus on the row.</summary>
        internal bool RaiseBeforeLeaveRow(int rowHandle)
        {
            var e = new RowAllowEventArgs(rowHandle, true);
            BeforeLeaveRow?.Invoke(this, e);
            return e.Allow;
        }

        #endregion

        public override void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToText(filePath);
        public override void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => ExportToText(filePath);

        /// <summary>Writes the visible columns and rows, each cell's display text, with the options' separator.</summary>
        public override void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptionsEx options)
        {
            var columns = new System.Collections.Generic.List<GridColumn>(VisibleColumns);
            string separator = options?.Separator ?? ",";
            string Quote(string text) => text != null && (text.Contains(separator) || text.Contains("\"")) ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
            using (var writer = new System.IO.StreamWriter(filePath, false, options?.Encoding ?? System.Text.Encoding.UTF8))
            {
                writer.WriteLine(string.Join(separator, columns.ConvertAll(c => Quote(c.Caption ?? c.FieldName))));
                for (int i = 0; i < RowCount; i++)
                    writer.WriteLine(string.Join(separator, columns.ConvertAll(c => Quote(GetRowCellDisplayText(i, c)))));
            }
        }
        public DevExpress.XtraGrid.Views.Base.ViewFilter ActiveFilter => new DevExpress.XtraGrid.Views.Base.ViewFilter(this);
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        public void CancelUpdateCurrentRow() => GridControl?.CancelEdit();
        public override void ClearSelection() => selectedRows.Clear();
        public void HideEditor() => GridControl?.CancelEdit();
        public bool ValidateEditor() => true;
        public void Focus() => GridControl?.Focus();
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);
        public int GetNextVisibleRow(int rowHandle) => rowHandle + 1 < RowCount ? rowHandle + 1 : GridControl.InvalidRowHandle;
        public int GetVisibleRowHandle(int visibleIndex) => GetRowHandle(visibleIndex);
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;
        public object GetGroupRowValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column);
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle++; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        public GridViewAppearances PaintAppearance => Appearance;
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public string NewItemRowText { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public DevExpress.XtraGrid.StyleFormatConditionCollection FormatConditions { get; } = new DevExpress.XtraGrid.StyleFormatConditionCollection();
        public object DataSource => GridControl?.DataSource;
        public event DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.Utils.LayoutUpgradeEventHandler LayoutUpgrade;
        public event CalcPreviewTextEventHandler CalcPreviewText;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event System.EventHandler DataSourceChanged;
        public event System.EventHandler GotFocus;
        public event DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler InvalidRowException;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler ValidateRow;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { object row = null; var property = column == null ? null : GridControl.Field(GetRow(rowHandle), column.FieldName, out row); property?.SetValue(row, ToFieldType(property, row, value)); RefreshRow(rowHandle); if (property != null) CellValueChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(rowHandle, column, value)); }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void DeleteSelectedRows() { var rows = GetSelectedRows().OrderByDescending(h => h).Select(GetRow).ToList(); foreach (var row in rows) { if (row is System.Data.DataRowView view) view.Delete(); else if (GridControl?.DataSource is System.Collections.IList list && !list.IsReadOnly) list.Remove(row); } selectedRows.Clear(); GridControl?.RefreshDataSource(); }
        public System.Collections.DictionaryEntry GetRowSummaryItem(int rowHandle, GridColumn column) { decimal sum = 0; for (int i = 0; i < RowCount; i++) { var v = GetRowCellValue(i, column); if (v != null && !(v is System.DBNull)) sum += System.Convert.ToDecimal(v); } return new System.Collections.DictionaryEntry(column, sum); }

        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;

        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanging;

        public event InitNewRowEventHandler InitNewRow;

        public int PreviewIndent { get; set; }

        public bool IsEditing => GridControl?.IsCurrentCellInEditMode ?? false;

        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);

        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }

        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle--; }

        public void BeginDataUpdate() => BeginUpdate();

        public void EndDataUpdate() => EndUpdate();

        /// <summary>The handle of the row that shows the row object, or InvalidRowHandle.</summary>
        public int FindRow(object row)
        {
            for (int i = 0; i < RowCount; i++) if (Equals(GetRow(i), row)) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Adds a row to a table or list data source, focuses it and raises InitNewRow so a handler fills its first values.</summary>
        public void AddNewRow()
        {
            var source = GridControl?.DataSource;
            if (source is System.ComponentModel.IListSource listSource) source = listSource.GetList();
            if (source is System.Data.DataView table) table.AddNew().EndEdit();
            else if (source is System.ComponentModel.IBindingList list && list.AllowNew) list.AddNew();
            else return;
            GridControl.RefreshDataSource();
            FocusedRowHandle = RowCount - 1;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle));
        }
    }
}
