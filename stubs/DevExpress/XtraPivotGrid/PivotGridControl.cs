// Stand-in for DevExpress, which no registry serves: a pivot grid on a WinForms DataGridView: the data source rows are grouped by the
// row-area fields (one grid row each) and the column-area fields (one grid column per value and data field), each cell showing its
// data field's summary (sum, count, min, max, average, or the CustomSummary handler's) over the rows under it, with grand totals.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control, ISupportInitialize
    {
        /// <summary>The field list window while it is shown; null when it is not.</summary>
        public DevExpress.XtraPivotGrid.Customization.CustomizationForm CustomizationForm { get; private set; }
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect
        };
        private object _dataSource;
        private List<object> _rows = new List<object>();
        private PropertyDescriptorCollection _properties;
        private readonly Dictionary<DataGridViewCell, PivotCellEventArgs> _cells = new Dictionary<DataGridViewCell, PivotCellEventArgs>();
        private int _updateCount;

        public PivotGridControl()
        {
            Cells = new PivotGridCells(this);
            Controls.Add(_grid);
            _grid.CellDoubleClick += (s, e) =>
            {
                var cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? _grid[e.ColumnIndex, e.RowIndex] : null;
                if (cell != null && _cells.TryGetValue(cell, out var info)) CellDoubleClick?.Invoke(this, info);
            };
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridAppearancesPrint AppearancePrint { get; } = new PivotGridAppearancesPrint();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public DevExpress.Utils.OptionsLayoutGrid OptionsLayout { get; } = new DevExpress.Utils.OptionsLayoutGrid();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridFormatConditionCollection FormatConditions { get; } = new PivotGridFormatConditionCollection();
        public System.Collections.ObjectModel.Collection<object> FormatRules { get; } = new System.Collections.ObjectModel.Collection<object>();
        public PivotGridCells Cells { get; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PivotCellEventHandler CellDoubleClick;
        public event PivotFieldEventHandler FieldAreaChanged;
        public event PivotFieldEventHandler FieldAreaIndexChanged;
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event System.EventHandler<CustomExportCellEventArgs> CustomExportCell;
        public event CustomFieldDataEventHandler CustomUnboundFieldData;
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;
        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;

        /// <summary>A table, view, list or any enumerable of row objects; setting it lays the pivot out.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshData();
            }
        }

        public void BeginInit() => _updateCount++;

        public void EndInit()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) RefreshData();
        }

        public void BeginUpdate() => BeginInit();

        public void EndUpdate() => EndInit();

        /// <summary>The visible fields of an area in their area order.</summary>
        public List<PivotGridField> GetFieldsByArea(PivotArea area) =>
            Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ToList();

        public void BestFit() => _grid.AutoResizeColumns();

        /// <summary>The stand-in sizes every column to its content, the field's among them.</summary>
        public void BestFit(PivotGridField field) => BestFit();

        public void CollapseAll()
        {
        }

        public void ExpandAll()
        {
        }

        /// <summary>The stand-in has no field list window.</summary>
        public void FieldsCustomization()
        {
            var e = new CustomizationFormShowingEventArgs { ParentControl = this };
            ShowingCustomizationForm?.Invoke(this, e);
        }

        /// <summary>The stand-in has no field list window to show at the point.</summary>
        public void FieldsCustomization(System.Drawing.Point showPoint) => FieldsCustomization();

        /// <summary>Moves a field to another area or place, as a drag of its header does.</summary>
        public void SetFieldArea(PivotGridField field, PivotArea area, int areaIndex)
        {
            bool areaChanged = field.Area != area;
            field.Area = area;
            field.AreaIndex = areaIndex;
            if (areaChanged) FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(field));
            FieldAreaIndexChanged?.Invoke(this, new PivotFieldEventArgs(field));
            RefreshData();
        }

        /// <summary>Writes the fields' areas, places and widths as XML.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            var root = new System.Xml.Linq.XElement("PivotGridLayout");
            foreach (var field in Fields)
                root.Add(new System.Xml.Linq.XElement("Field", new System.Xml.Linq.XAttribute("Name", field.Name ?? field.FieldName ?? ""),
                    new System.Xml.Linq.XAttribute("Area", field.Area), new System.Xml.Linq.XAttribute("AreaIndex", field.AreaIndex),
                    new System.Xml.Linq.XAttribute("Visible", field.Visible), new System.Xml.Linq.XAttribute("Width", field.Width)));
            new System.Xml.Linq.XDocument(root).Save(stream);
        }

        /// <summary>The whole layout is what SaveLayoutToStream writes.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream, DevExpress.Utils.OptionsLayoutBase options) => SaveLayoutToStream(stream);

        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            foreach (var element in System.Xml.Linq.XDocument.Load(stream).Root.Elements("Field"))
            {
                var field = Fields.FirstOrDefault(f => (f.Name ?? f.FieldName) == (string)element.Attribute("Name"));
                if (field == null) continue;
                field.Area = (PivotArea)Enum.Parse(typeof(PivotArea), (string)element.Attribute("Area"));
                field.AreaIndex = (int)element.Attribute("AreaIndex");
                field.Visible = (bool)element.Attribute("Visible");
                field.Width = (int)element.Attribute("Width");
            }
            RefreshData();
        }

        /// <summary>Writes the shown pivot (headers and cell texts) as an Excel-readable tab-separated file.</summary>
        /// <summary>The stand-in writes the cells' text whatever the mode.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.TextExportMode textExportMode) => ExportToXls(filePath);

        public void ExportToXls(string filePath)
        {
            using (var writer = new System.IO.StreamWriter(filePath))
            {
                writer.WriteLine(string.Join("\t", _grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in _grid.Rows)
                    writer.WriteLine(string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));
            }
        }

        /// <summary>Reads the data source again and lays the pivot out.</summary>
        public void RefreshData()
        {
            if (_updateCount > 0) return;
            _rows = new List<object>();
            _properties = null;
            var source = _dataSource is IListSource listSource ? listSource.GetList() : _dataSource;
            if (source is ITypedList typed) _properties = typed.GetItemProperties(null);
            if (source is IEnumerable items && !(source is string))
                foreach (var item in items) _rows.Add(item);
            if (_properties == null && _rows.Count > 0) _properties = TypeDescriptor.GetProperties(_rows[0]);
            LayOutPivot();
        }

        internal object GetListSourceValue(int listSourceRowIndex, string columnName)
        {
            if (listSourceRowIndex < 0 || listSourceRowIndex >= _rows.Count || string.IsNullOrEmpty(columnName)) return null;
            var property = _properties?.Find(columnName, true) ?? TypeDescriptor.GetProperties(_rows[listSourceRowIndex]).Find(columnName, true);
            var value = property?.GetValue(_rows[listSourceRowIndex]);
            return value == DBNull.Value ? null : value;
        }

        internal object GetListSourceValue(int listSourceRowIndex, PivotGridField field)
        {
            if (field.UnboundType != DevExpress.Data.UnboundColumnType.Bound && CustomUnboundFieldData != null)
            {
                var e = new CustomFieldDataEventArgs(this, field, listSourceRowIndex);
                CustomUnboundFieldData(this, e);
                return e.Value;
            }
            return GetListSourceValue(listSourceRowIndex, field.SourceColumn);
        }

        /// <summary>The data source rows whose row-area and column-area values are these (null: any).</summary>
        internal List<int> RowsMatching(IList<object> rowValues, IList<object> columnValues)
        {
            var rowFields = GetFieldsByArea(PivotArea.RowArea);
            var columnFields = GetFieldsByArea(PivotArea.ColumnArea);
            var result = new List<int>();
            for (int i = 0; i < _rows.Count; i++)
            {
                if (rowValues != null && !Matches(i, rowFields, rowValues)) continue;
                if (columnValues != null && !Matches(i, columnFields, columnValues)) continue;
                result.Add(i);
            }
            return result;
        }

        private bool Matches(int row, List<PivotGridField> fields, IList<object> values)
        {
            for (int f = 0; f < fields.Count && f < values.Count; f++)
                if (!Equals(GetListSourceValue(row, fields[f]), values[f])) return false;
            return true;
        }

        /// <summary>A data field's summary over the rows, as its summary type (or the CustomSummary handler) works it out.</summary>
        internal object Summarize(PivotGridField dataField, List<int> rows)
        {
            if (dataField.SummaryType == PivotSummaryType.Custom)
            {
                var e = new PivotGridCustomSummaryEventArgs(this, dataField, rows);
                CustomSummary?.Invoke(this, e);
                return e.CustomValue;
            }
            var values = rows.Select(r => GetListSourceValue(r, dataField)).Where(v => v != null).ToList();
            if (dataField.SummaryType == PivotSummaryType.Count) return values.Count;
            if (values.Count == 0) return null;
            var numbers = values.Select(v => Convert.ToDecimal(v)).ToList();
            switch (dataField.SummaryType)
            {
                case PivotSummaryType.Min: return numbers.Min();
                case PivotSummaryType.Max: return numbers.Max();
                case PivotSummaryType.Average: return numbers.Average();
                default: return numbers.Sum();
            }
        }

        private List<List<object>> Groups(List<PivotGridField> fields)
        {
            var groups = new List<List<object>>();
            if (fields.Count == 0) return groups;
            var seen = new HashSet<string>();
            for (int i = 0; i < _rows.Count; i++)
            {
                var key = fields.Select(f => GetListSourceValue(i, f)).ToList();
                if (seen.Add(string.Join("\u0001", key.Select(k => Convert.ToString(k)))))
                    groups.Add(key);
            }
            for (int f = fields.Count - 1; f >= 0; f--)
            {
                int index = f;
                var ordered = fields[f].SortOrder == PivotSortOrder.Descending
                    ? groups.OrderByDescending(g => g[index], Comparer<object>.Create(CompareValues))
                    : groups.OrderBy(g => g[index], Comparer<object>.Create(CompareValues));
                groups = ordered.ToList();
            }
            return groups;
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable comparable && a.GetType() == b.GetType()) return comparable.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private string FieldValueText(PivotGridField field, object value, List<int> rows)
        {
            var text = field.ValueFormat.GetDisplayText(value);
            var e = new PivotFieldDisplayTextEventArgs(this, field, value, text, rows);
            FieldValueDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        private void LayOutPivot()
        {
            _grid.Columns.Clear();
            _grid.Rows.Clear();
            _cells.Clear();
            var rowFields = GetFieldsByArea(PivotArea.RowArea);
            var columnFields = GetFieldsByArea(PivotArea.ColumnArea);
            var dataFields = GetFieldsByArea(PivotArea.DataArea);
            if (_rows.Count == 0 && rowFields.Count == 0 && dataFields.Count == 0) return;

            foreach (var field in rowFields)
                _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = field.Caption ?? field.FieldName, Width = field.Width });
            var columnGroups = Groups(columnFields);
            var columns = new List<List<object>>(columnGroups);
            if (columnFields.Count == 0 || OptionsView.ShowColumnGrandTotals) columns.Add(null);
            foreach (var column in columns)
                foreach (var dataField in dataFields)
                {
                    string header = column == null
                        ? (columnFields.Count == 0 ? "" : "Grand Total ")
                        : string.Join(" | ", column.Select((v, i) => FieldValueText(columnFields[i], v, RowsMatching(null, column)))) + " ";
                    _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = (header + (dataField.Caption ?? dataField.FieldName)).Trim(), Width = dataField.Width });
                }

            var rowGroups = Groups(rowFields);
            var rows = new List<List<object>>(rowGroups);
            if (rowFields.Count == 0 || OptionsView.ShowRowGrandTotals) rows.Add(null);
            foreach (var row in rows)
            {
                var gridRow = new DataGridViewRow();
                gridRow.CreateCells(_grid);
                for (int f = 0; f < rowFields.Count; f++)
                    gridRow.Cells[f].Value = row == null ? (f == 0 ? "Grand Total" : "") : FieldValueText(rowFields[f], row[f], RowsMatching(row, null));
                int c = rowFields.Count;
                foreach (var column in columns)
                    foreach (var dataField in dataFields)
                    {
                        var under = RowsMatching(row, column);
                        var value = Summarize(dataField, under);
                        var info = new PivotCellEventArgs(this, dataField, value, under, row, column);
                        var format = row == null || column == null ? dataField.GrandTotalCellFormat : dataField.CellFormat;
                        var text = string.IsNullOrEmpty(format.FormatString) ? dataField.CellFormat.GetDisplayText(value) : format.GetDisplayText(value);
                        var display = new PivotCellDisplayTextEventArgs(info, text);
                        CustomCellDisplayText?.Invoke(this, display);
                        gridRow.Cells[c].Value = display.DisplayText;
                        _cells[gridRow.Cells[c]] = info;
                        c++;
                    }
                _grid.Rows.Add(gridRow);
            }
        }

        internal PivotCellEventArgs FocusedCellInfo()
        {
            var cell = _grid.CurrentCell;
            return cell != null && _cells.TryGetValue(cell, out var info) ? info : null;
        }

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
