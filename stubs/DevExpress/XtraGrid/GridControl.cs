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
    public class GridControl : DataGridView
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
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                    value.GridControl = this;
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
                _dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// Reads every row of the data source again, so changed property values show.
        /// </summary>
        public void RefreshDataSource()
        {
            var view = MainView as GridView;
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

            if (_dataSource is IEnumerable items && !(_dataSource is string))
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
                    Rows.Add(values);
                }
            }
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
        /// Headers get their background first and then the view's CustomDrawColumnHeader; cells
        /// go to CustomDrawCell. What a handler leaves unhandled is painted as usual.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var view = MainView as GridView;
            var column = view != null && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;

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
    }
}
