// Stand-in for DevExpress, which no registry serves: a WinForms DataGridView that shows its DataSource through the main GridView's visible columns and raises the view's custom-draw events while it paints.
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
            ReadOnly = true;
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

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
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

            foreach (var column in view.Columns.VisibleColumns)
            {
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name ?? column.FieldName,
                    HeaderText = column.Caption,
                    Width = column.Width,
                    MinimumWidth = Math.Max(2, column.MinWidth),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = view.OptionsView.ColumnAutoWidth && !column.OptionsColumn.FixedWidth
                        ? DataGridViewAutoSizeColumnMode.Fill
                        : DataGridViewAutoSizeColumnMode.None,
                    Tag = column
                });
            }

            var source = _dataSource is IListSource listSource ? listSource.GetList() : _dataSource;
            if (source is IEnumerable items && !(source is string))
            {
                foreach (var item in items)
                {
                    _rows.Add(item);
                    var values = new object[view.Columns.VisibleColumns.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        var column = view.Columns.VisibleColumns[i];
                        values[i] = column.DisplayFormat.GetDisplayText(GetValue(item, column.FieldName));
                    }
                    // A view whose columns are not added yet (the designer binds first) lists no cells.
                    if (values.Length > 0)
                        Rows.Add(values);
                }
            }
            if (_rows.Count != oldCount)
                view.RaiseRowCountChanged();
        }

        internal object GetRowValue(int rowHandle, string fieldName)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? GetValue(_rows[rowHandle], fieldName) : null;
        }

        private static object GetValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName))
                return null;
            return TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
        }

        /// <summary>
        /// A cell's text is read from its row object when it is shown, so a FieldName set after
        /// the DataSource still shows.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var column = e.ColumnIndex >= 0 && e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (column != null && e.RowIndex >= 0 && e.RowIndex < _rows.Count)
            {
                e.Value = column.DisplayFormat.GetDisplayText(GetValue(_rows[e.RowIndex], column.FieldName));
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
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
