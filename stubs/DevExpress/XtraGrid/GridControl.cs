// Stand-in for DevExpress, which no registry serves: a WinForms DataGridView that shows its DataSource through the main GridView's visible columns (a
// column for each field when the view has none) and raises the view's custom-draw events while it paints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, DevExpress.XtraPrinting.IPrintable
    {
        private object _dataSource;
        private BaseView _mainView;
        private readonly List<object> _rows = new List<object>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = System.Drawing.SystemColors.Window;
            _defaultView = CreateDefaultView();
            MainView = _defaultView;
        }

        public const int InvalidRowHandle = int.MinValue + 1;

        private BaseView _defaultView;
        private DevExpress.XtraGrid.Registrator.InfoCollection _availableViews;

        /// <summary>The view the grid makes for itself; a MainView set later replaces it.</summary>
        protected virtual BaseView CreateDefaultView() => CreateView("GridView");

        /// <summary>A new view of the kind registered under this name; null for an unknown name.</summary>
        public BaseView CreateView(string viewName)
        {
            if (_availableViews == null)
            {
                _availableViews = new DevExpress.XtraGrid.Registrator.InfoCollection();
                RegisterAvailableViewsCore(_availableViews);
            }
            return _availableViews[viewName]?.CreateView(this);
        }

        protected virtual void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            collection.Add(new DevExpress.XtraGrid.Registrator.GridInfoRegistrator());
        }

        public BaseView DefaultView => MainView;

        public bool IsDesignMode => DesignMode;

        /// <summary>Raised once, when the grid is first created on screen.</summary>
        public event EventHandler Load;

        /// <summary>A grid shown before it has data shows its view's columns as headers.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Columns.Count == 0)
                RefreshDataSource();
            Load?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MainView?.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MainView?.RaiseMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MainView?.RaiseMouseMove(e);
        }

        internal int RowObjectCount => _rows.Count;

        internal object GetRowObject(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;

        void DevExpress.XtraPrinting.IPrintable.Initialize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link)
        {
        }

        void DevExpress.XtraPrinting.IPrintable.Finalize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link)
        {
        }

        /// <summary>Prints the column captions (when the view prints its header) and then each row's cell texts, styled by RowStyle.</summary>
        void DevExpress.XtraPrinting.IPrintable.CreateArea(string areaName, DevExpress.XtraPrinting.IBrickGraphics graph)
        {
            var view = MainView as GridView;
            if (view == null) return;
            var font = Font;
            if (areaName == "DetailHeader" && view.OptionsPrint.PrintHeader && view.OptionsView.ShowColumnHeaders)
                PrintLine(graph, 0, font, column => column.Caption);
            if (areaName != "Detail") return;
            for (int row = 0; row < _rows.Count; row++)
            {
                var style = view.GetRowStyle(row);
                var rowFont = style.FontStyleDelta != System.Drawing.FontStyle.Regular ? new System.Drawing.Font(font, font.Style | style.FontStyleDelta) : font;
                PrintLine(graph, row * RowTemplate.Height, rowFont, column => view.GetRowCellDisplayText(row, column));
            }
        }

        private void PrintLine(DevExpress.XtraPrinting.IBrickGraphics graph, float top, System.Drawing.Font font, Func<GridColumn, string> text)
        {
            var view = (GridView)MainView;
            float left = 0;
            foreach (var column in view.Columns.VisibleColumns)
            {
                var brick = new DevExpress.XtraPrinting.TextBrick { Text = text(column), Font = font, Sides = DevExpress.XtraPrinting.BorderSide.None };
                graph.DrawBrick(brick, new System.Drawing.RectangleF(left, top, column.Width, RowTemplate.Height));
                left += column.Width;
            }
        }

        bool DevExpress.XtraPrinting.IPrintable.HasPropertyEditor() => false;
        UserControl DevExpress.XtraPrinting.IPrintable.PropertyEditorControl => null;
        bool DevExpress.XtraPrinting.IPrintable.CreatesIntersectedBricks => false;
        bool DevExpress.XtraPrinting.IPrintable.SupportsHelp() => false;

        void DevExpress.XtraPrinting.IPrintable.ShowHelp()
        {
        }

        void DevExpress.XtraPrinting.IPrintable.AcceptChanges()
        {
        }

        void DevExpress.XtraPrinting.IPrintable.RejectChanges()
        {
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                // A view set in place of the grid's own default view replaces it in ViewCollection too.
                if (_mainView != null && _mainView == _defaultView && value != _defaultView)
                    ViewCollection.Remove(_defaultView);
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                }
            }
        }

        /// <summary>
        /// A list or any enumerable of row objects; setting it fills the grid.
        /// </summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (BindingListOf(_dataSource) is IBindingList oldList) oldList.ListChanged -= OnDataSourceListChanged;
                _dataSource = value;
                if (BindingListOf(_dataSource) is IBindingList newList) newList.ListChanged += OnDataSourceListChanged;
                // A view without columns of its own gets a column for each field of the data source.
                if (value != null && MainView is GridView view && view.Columns.Count == 0)
                    view.PopulateColumns();
                RefreshDataSource();
            }
        }

        /// <summary>The list that tells of changes: the data source itself, or the list of a list source (a DataTable's view).</summary>
        private static object BindingListOf(object source) => source is IListSource listSource ? listSource.GetList() : source;

        /// <summary>
        /// A binding list (a BindingSource among them) tells the grid of its changes: rows added,
        /// removed, moved or a new list fill the grid again; a changed row is painted again.
        /// </summary>
        private void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                Invalidate();
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                     && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted
                     && e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
                RefreshDataSource();
        }

        /// <summary>
        /// Reads every row of the data source again, so changed property values show.
        /// </summary>
        public void RefreshDataSource()
        {
            var view = MainView as GridView;
            var oldCount = _rows.Count;
            _refilling = true;
            try
            {
                FillRows(view);
            }
            finally
            {
                _refilling = false;
            }
            if (view == null)
                return;
            if (_rows.Count != oldCount)
                view.RaiseRowCountChanged();
            ShowFocusedCell(view);
        }

        private void FillRows(GridView view)
        {
            _editedRow = -1;
            Rows.Clear();
            Columns.Clear();
            _rows.Clear();
            if (view == null)
                return;

            RowHeadersVisible = view.OptionsView.ShowIndicator;
            if (view.RowHeight > 0)
                RowTemplate.Height = view.RowHeight;
            if (view.ColumnPanelRowHeight > 0)
            {
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = view.ColumnPanelRowHeight;
            }

            // A data set's rows are those of the table its DataMember names.
            var source = ListBindingHelper.GetList(_dataSource, DataMember ?? "");
            var fields = source is IEnumerable && !(source is string) ? ListBindingHelper.GetListItemProperties(source) : null;
            foreach (var column in view.Columns.VisibleColumns)
            {
                PropertyDescriptor field = null;
                var owner = fields;
                foreach (var name in column.FieldName.Split('.'))
                    owner = (field = owner?.Find(name, false)) == null ? null : TypeDescriptor.GetProperties(field.PropertyType);
                var type = field?.PropertyType;
                // A column of a bool field shows a check box, which a click toggles (see OnCellContentClick).
                var gridColumn = type == typeof(bool) || type == typeof(bool?) ? new DataGridViewCheckBoxColumn { ReadOnly = true } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Width = column.Width;
                gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.AutoSizeMode = view.OptionsView.ColumnAutoWidth && !column.OptionsColumn.FixedWidth
                    ? DataGridViewAutoSizeColumnMode.Fill
                    : DataGridViewAutoSizeColumnMode.None;
                gridColumn.Tag = column;
                Columns.Add(gridColumn);
            }

            if (source is IEnumerable items && !(source is string))
            {
                foreach (var item in items)
                {
                    _rows.Add(item);
                    var values = new object[view.Columns.VisibleColumns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = CellValue(i, _rows.Count - 1);
                    // A view whose columns are not added yet (the designer binds first) lists no cells.
                    if (values.Length > 0)
                        Rows.Add(values);
                }
            }
        }

        /// <summary>What a cell shows of its row: a check box's state, else the text the view gives the cell (an unbound
        /// column's value from CustomUnboundColumnData, in the column's format, as CustomColumnDisplayText leaves it).</summary>
        private object CellValue(int columnIndex, int row)
        {
            var column = (GridColumn)Columns[columnIndex].Tag;
            var view = (GridView)MainView;
            return Columns[columnIndex] is DataGridViewCheckBoxColumn ? (object)true.Equals(view.GetRowCellValue(row, column)) : view.GetRowCellDisplayText(row, column);
        }

        internal object GetRowValue(int rowHandle, string fieldName)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? GetValue(_rows[rowHandle], fieldName) : null;
        }

        private static object GetValue(object item, string fieldName) => Field(item, fieldName, out var owner)?.GetValue(owner);

        /// <summary>The property of a row object's field and the object that has it; a field may be a path ("BaseRow.Visible").</summary>
        internal static PropertyDescriptor Field(object item, string fieldName, out object owner)
        {
            owner = item;
            if (item == null || string.IsNullOrEmpty(fieldName))
                return null;
            var property = TypeDescriptor.GetProperties(item)[fieldName];
            if (property != null || !fieldName.Contains("."))
                return property;
            var names = fieldName.Split('.');
            for (int i = 0; owner != null; i++)
            {
                property = TypeDescriptor.GetProperties(owner)[names[i]];
                if (property == null || i == names.Length - 1)
                    return property;
                owner = property.GetValue(owner);
            }
            return null;
        }

        /// <summary>
        /// A cell's text is read from its row object when it is shown, so a FieldName set after
        /// the DataSource still shows.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var column = e.ColumnIndex >= 0 && e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (column != null && e.RowIndex >= 0 && e.RowIndex < _rows.Count && MainView is GridView)
            {
                e.Value = CellValue(e.ColumnIndex, e.RowIndex);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        private bool _refilling;
        private bool _moving;
        private int _editedRow = -1;
        private bool _cancelling;
        private string _editorText;

        private GridColumn ColumnAt(int index) => index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;

        /// <summary>The user's move of the current cell (a click, a key) focuses its row and column in the view.</summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_refilling || _moving || CurrentCell == null || !(MainView is GridView view))
                return;
            _moving = true;
            try
            {
                view.FocusedRowHandle = CurrentCell.RowIndex;
                view.FocusedColumn = ColumnAt(CurrentCell.ColumnIndex);
            }
            finally
            {
                _moving = false;
            }
        }

        /// <summary>Moves the current cell to the view's focused row and column (a hidden column leaves the current column).</summary>
        internal void ShowFocusedCell(GridView view)
        {
            int row = view.FocusedRowHandle;
            if (_refilling || _moving || row < 0 || row >= Rows.Count || Columns.Count == 0)
                return;
            int column = 0;
            while (column < Columns.Count && Columns[column].Tag != view.FocusedColumn) column++;
            if (column == Columns.Count)
                column = CurrentCell?.ColumnIndex ?? 0;
            _moving = true;
            try
            {
                CurrentCell = Rows[row].Cells[column];
            }
            finally
            {
                _moving = false;
            }
        }

        /// <summary>Opens the focused cell's editor, as F2 does.</summary>
        internal void ShowEditor(GridView view)
        {
            ShowFocusedCell(view);
            if (CurrentCell == null || IsCurrentCellInEditMode)
                return;
            Focus();
            BeginEdit(true);
        }

        /// <summary>Takes the open editor's text into its row, as closing it would; the editor stays open.</summary>
        internal void PostEditor()
        {
            if (!IsCurrentCellInEditMode || !(MainView is GridView view) || !(EditingControl is IDataGridViewEditingControl editor))
                return;
            var text = Convert.ToString(editor.GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Commit));
            if (text == _editorText)
                return;
            TakeEditorValue(view, CurrentCell.RowIndex, CurrentCell.ColumnIndex, text);
            _editorText = text;
        }

        /// <summary>An editor opens where the view and column allow it and no ShowingEditor handler cancels.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !(MainView is GridView view) || e.RowIndex < 0 || e.RowIndex >= _rows.Count || !view.RaiseShowingEditor(e.RowIndex, column))
                e.Cancel = true;
            else
                _editorText = Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// The value an editor leaves in its cell, when the user changed its text, goes into the row object through the view
        /// (ValidatingEditor, then the value); a refused value leaves the row's value, and the cell shows the error text. A
        /// cell always shows its row object's value.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            var column = ColumnAt(e.ColumnIndex);
            if (_refilling || _cancelling || column == null || !(MainView is GridView view) || !IsCurrentCellInEditMode || CurrentCell.RowIndex != e.RowIndex
                || CurrentCell.ColumnIndex != e.ColumnIndex || Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == _editorText)
                return;
            TakeEditorValue(view, e.RowIndex, e.ColumnIndex, Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        private void TakeEditorValue(GridView view, int row, int column, object value)
        {
            var cell = Rows[row].Cells[column];
            cell.ErrorText = view.TakeEditorValue(row, ColumnAt(column), value) ?? string.Empty;
            if (cell.ErrorText.Length == 0)
                _editedRow = row;
        }

        /// <summary>A click on a check box is its edit: where the editor may open, the other state is taken at once.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) || !(MainView is GridView view) || e.RowIndex < 0 || e.RowIndex >= _rows.Count
                || !view.RaiseShowingEditor(e.RowIndex, column))
                return;
            TakeEditorValue(view, e.RowIndex, e.ColumnIndex, !true.Equals(GetValue(_rows[e.RowIndex], column.FieldName)));
            Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>An edited row that is left goes to ValidateRow; a refused row shows the error text and takes the focus back.</summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            if (_refilling || e.RowIndex != _editedRow || !(MainView is GridView view))
                return;
            var error = view.RaiseValidateRow(e.RowIndex);
            Rows[e.RowIndex].ErrorText = error ?? string.Empty;
            if (error == null)
                _editedRow = -1;
            else if (IsHandleCreated)
                BeginInvoke(new Action(() => view.FocusedRowHandle = e.RowIndex));
        }

        /// <summary>Enter in an open editor closes it, keeping the focused cell; Escape closes it leaving the row's value.</summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x100;
            var key = (Keys)(int)m.WParam;
            if (m.Msg == WM_KEYDOWN && (key == Keys.Enter || key == Keys.Escape) && IsCurrentCellInEditMode)
            {
                _cancelling = key == Keys.Escape;
                try
                {
                    EndEdit();
                }
                finally
                {
                    _cancelling = false;
                }
                return true;
            }
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Headers get their background first and then the view's CustomDrawColumnHeader; cells
        /// go to CustomDrawCell. What a handler leaves unhandled is painted as usual.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var view = MainView as GridView;
            var column = view != null && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;

            if (view != null && e.ColumnIndex == -1)
            {
                var kind = e.RowIndex == -1 ? DevExpress.Utils.Drawing.IndicatorKind.Header : DevExpress.Utils.Drawing.IndicatorKind.Row;
                var indicator = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.RowIndex == -1 ? InvalidRowHandle : e.RowIndex,
                    new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs(kind, e.CellBounds));
                view.RaiseCustomDrawRowIndicator(indicator);
                if (indicator.Handled)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (column != null && e.RowIndex == -1)
            {
                e.PaintBackground(e.ClipBounds, false);
                var args = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, column,
                    Merge(view.Appearance.HeaderPanel, column.AppearanceHeader));
                view.RaiseCustomDrawColumnHeader(args);
                if (args.Handled)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (column != null && e.RowIndex >= 0)
            {
                var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, column, e.RowIndex,
                    Convert.ToString(e.FormattedValue), Merge(view.Appearance.Row, column.AppearanceCell),
                    () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
                view.RaiseCustomDrawCell(args);
                if (args.Handled)
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnCellPainting(e);
        }

        /// <summary>A column the user widens or narrows takes the new width, which is a change of the view's layout.</summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (e.Column.Tag is GridColumn column && e.Column.AutoSizeMode == DataGridViewAutoSizeColumnMode.None)
                column.Width = e.Column.Width;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (MainView as GridView)?.RaiseDoubleClick();
        }

        /// <summary>
        /// The row headers are the view's indicator: each cell goes to CustomDrawRowIndicator (the top-left one, the
        /// column button, with the invalid row handle), and an empty view to CustomDrawEmptyForeground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var view = MainView as GridView;
            if (view != null && _rows.Count == 0)
            {
                int top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
                view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(new GraphicsCache(e.Graphics),
                    new System.Drawing.Rectangle(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top)), view.Appearance.Empty));
            }
        }

        /// <summary>
        /// The column's own settings win over the view's.
        /// </summary>
        private static AppearanceObject Merge(AppearanceObject view, AppearanceObject column)
        {
            var merged = new AppearanceObject
            {
                Font = column.Font ?? view.Font,
                ForeColor = column.ForeColor.IsEmpty ? view.ForeColor : column.ForeColor,
                BackColor = column.BackColor.IsEmpty ? view.BackColor : column.BackColor,
                BorderColor = column.BorderColor.IsEmpty ? view.BorderColor : column.BorderColor
            };
            var text = column.TextOptions.HAlignment != HorzAlignment.Default || column.TextOptions.VAlignment != VertAlignment.Default
                ? column.TextOptions
                : view.TextOptions;
            merged.TextOptions.HAlignment = text.HAlignment;
            merged.TextOptions.VAlignment = text.VAlignment;
            merged.TextOptions.WordWrap = text.WordWrap;
            merged.TextOptions.Trimming = text.Trimming;
            return merged;
        }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.XtraEditors.Repository.PersistentRepository ExternalRepository { get; set; }
        /// <summary>The bar manager or ribbon whose menus the grid's editors use; kept as set.</summary>
        public object MenuManager { get; set; }
        public const int AutoFilterRowHandle = int.MinValue + 2;
        /// <summary>The handle of the new-item row, distinct from every data row and the other special handles.</summary>
        public const int NewItemRowHandle = int.MinValue + 3;

        /// <summary>The detail levels of the grid.</summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        /// <summary>Whether the grid shows its record navigator; the stand-in shows none and keeps the setting.</summary>
        public bool UseEmbeddedNavigator { get; set; }

        /// <summary>Prints the grid into a printing system's document; the stand-in has no preview window.</summary>
        public void ShowPrintPreview()
        {
            var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = this };
            link.CreateDocument();
            link.ShowPreview();
        }

        /// <summary>How much the grid is scaled from the size it was laid out at (the screen's DPI against 96).</summary>
        public System.Drawing.SizeF ScaleFactor => new System.Drawing.SizeF(DevExpressScale, DevExpressScale);

        static float DevExpressScale
        {
            get
            {
                using (var graphics = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
                    return graphics.DpiX / 96f;
            }
        }

        /// <summary>Raised for the keys the grid handles, before it handles them.</summary>
        public event KeyEventHandler ProcessGridKey;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        /// <summary>Writes the main view's rows as an Excel-readable tab-separated file.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => (MainView as DevExpress.XtraGrid.Views.Grid.GridView)?.ExportToXls(filePath);
        public event System.Windows.Forms.KeyEventHandler EditorKeyDown;
        /// <summary>Makes the grid's columns from its view, as showing it would.</summary>
        public void ForceInitialize() => RefreshDataSource();
        public void EndInit() => ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }
}
