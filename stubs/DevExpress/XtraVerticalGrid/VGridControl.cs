// Stand-in for DevExpress, which no registry serves: a vertical grid, each record a column and each row a field of the records in DataSource; it keeps its rows, reads cell values from the records by field name and saves and restores the row order as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseRow focusedRow;

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
            RowsIterator = new VGridRowsIterator(this);
        }

        public VGridRows Rows { get; }
        public VGridRowsIterator RowsIterator { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int RowHeaderWidth { get; set; } = 100;
        public int RecordWidth { get; set; } = 100;
        public LayoutViewStyle LayoutStyle { get; set; }
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsSelectionAndFocus OptionsSelectionAndFocus { get; } = new VGridOptionsSelectionAndFocus();
        public VGridOptionsLayout OptionsLayout { get; } = new VGridOptionsLayout();
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public VGridViewInfo ViewInfo => new VGridViewInfo(this);

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Invalidate(); }
        }

        public int RecordCount => Records.Count;

        IList Records
        {
            get
            {
                if (dataSource is IListSource source) return source.GetList();
                if (dataSource is IList list) return list;
                if (dataSource is IEnumerable items) return items.Cast<object>().ToList();
                return new object[0];
            }
        }

        public BaseRow FocusedRow
        {
            get { return focusedRow; }
            set
            {
                if (focusedRow == value) return;
                var old = focusedRow;
                focusedRow = value;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value, old));
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;
        public event CustomDataEventHandler CustomUnboundData;

        public void BeginInit() { }
        public void EndInit() { }
        public void SuspendDrawing() { SuspendLayout(); }
        public void ResumeDrawing() { ResumeLayout(); Invalidate(); }

        public object GetRecordObject(int recordIndex)
        {
            var records = Records;
            return recordIndex >= 0 && recordIndex < records.Count ? records[recordIndex] : null;
        }

        /// <summary>The value of the row's field in a record: an unbound row asks CustomUnboundData, a bound row reads the record's property.</summary>
        public object GetCellValue(BaseRow row, int recordIndex)
        {
            var record = GetRecordObject(recordIndex);
            var fieldName = row?.Properties.FieldName;
            if (record == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row.Properties.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
            {
                var args = new CustomDataEventArgs(row, recordIndex, true);
                CustomUnboundData?.Invoke(this, args);
                return args.Value;
            }
            return TypeDescriptor.GetProperties(record).Find(fieldName, false)?.GetValue(record);
        }

        internal void RaiseRecordCellStyle(GetCustomRowCellStyleEventArgs e) => RecordCellStyle?.Invoke(this, e);

        /// <summary>Writes the value to the row's field of the record's data source object.</summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            var record = GetRecordObject(recordIndex);
            var fieldName = row?.Properties.FieldName;
            if (record == null || string.IsNullOrEmpty(fieldName)) return;
            TypeDescriptor.GetProperties(record).Find(fieldName, false)?.SetValue(record, value);
            Invalidate();
        }

        /// <summary>Rows in display order: each row, then its children.</summary>
        internal IEnumerable<BaseRow> AllRows(VGridRows rows)
        {
            foreach (BaseRow row in rows)
            {
                yield return row;
                foreach (var child in AllRows(row.ChildRows)) yield return child;
            }
        }

        public BaseRow GetNext(BaseRow row)
        {
            var all = AllRows(Rows).ToList();
            var index = all.IndexOf(row);
            return index >= 0 && index + 1 < all.Count ? all[index + 1] : null;
        }

        public BaseRow GetPrev(BaseRow row)
        {
            var all = AllRows(Rows).ToList();
            var index = all.IndexOf(row);
            return index > 0 ? all[index - 1] : null;
        }

        /// <summary>Moves the row before the destination, or into it as its first child when the destination is a category and before is false.</summary>
        public void MoveRow(BaseRow source, BaseRow dest, bool moveBefore)
        {
            if (source == null || dest == null || source == dest) return;
            source.ParentRows?.Remove(source);
            if (!moveBefore && dest is CategoryRow)
                dest.ChildRows.Insert(0, source);
            else
            {
                var rows = dest.ParentRows ?? Rows;
                rows.Insert(Math.Max(0, rows.IndexOf(dest) + (moveBefore ? 0 : 1)), source);
            }
        }

        /// <summary>Moves the row as a drop with the given effect would (MoveChild: into the destination).</summary>
        public void MoveRow(BaseRow source, BaseRow dest, RowDragEffect effect) => ApplyDragEffect(source, effect, dest);

        /// <summary>Raised while a row is dragged; the handler may change the effect.</summary>
        public event DevExpress.XtraVerticalGrid.Events.DragRowEventHandler ProcessDragRow;

        /// <summary>Raised when a dragged row is dropped; the effect the handler leaves is applied to the row under the drop point.</summary>
        public event DevExpress.XtraVerticalGrid.Events.EndDragRowEventHandler EndDragRow;

        /// <summary>Drags the row to the screen point and drops it there, raising ProcessDragRow and EndDragRow as a mouse drag would.</summary>
        public void DragRow(BaseRow row, System.Drawing.Point screenLocation)
        {
            var drag = new DevExpress.XtraVerticalGrid.Events.DragRowEventArgs(row, screenLocation, RowDragEffect.MoveToEnd);
            ProcessDragRow?.Invoke(this, drag);
            var end = new DevExpress.XtraVerticalGrid.Events.EndDragRowEventArgs(row, screenLocation, drag.Effect);
            EndDragRow?.Invoke(this, end);
            var dest = CalcHitInfo(PointToClient(screenLocation)).Row;
            if (!end.Canceled && dest != null) ApplyDragEffect(row, end.Effect, dest);
        }

        private void ApplyDragEffect(BaseRow row, RowDragEffect effect, BaseRow dest)
        {
            if (effect == RowDragEffect.MoveChild || effect == RowDragEffect.MoveToEnd) MoveRow(row, dest, false);
            else if (effect == RowDragEffect.InsertBefore) MoveRow(row, dest, true);
            else if (effect == RowDragEffect.InsertAfter) MoveRow(row, dest, false);
        }

        public VGridHitInfo CalcHitInfo(System.Drawing.Point point) => new VGridHitInfo();

        /// <summary>The layout is the tree of row names with their captions and visibility.</summary>
        public void SaveLayoutToStream(Stream stream) => LayoutDocument().Save(stream);
        public void SaveLayoutToXml(string xmlFile) => LayoutDocument().Save(xmlFile);
        public void RestoreLayoutFromStream(Stream stream) => RestoreLayout(XDocument.Load(stream));
        public void RestoreLayoutFromXml(string xmlFile) => RestoreLayout(XDocument.Load(xmlFile));

        XDocument LayoutDocument()
        {
            Func<VGridRows, IEnumerable<XElement>> save = null;
            save = rows => rows.Cast<BaseRow>().Select(r => new XElement("Row", new XAttribute("Name", r.Name ?? ""),
                new XAttribute("Visible", r.Visible), new XAttribute("Caption", r.Properties.Caption ?? ""), save(r.ChildRows)));
            return new XDocument(new XElement("VGrid", save(Rows)));
        }

        void RestoreLayout(XDocument document)
        {
            var byName = AllRows(Rows).Where(r => !string.IsNullOrEmpty(r.Name)).GroupBy(r => r.Name).ToDictionary(g => g.Key, g => g.First());
            Action<XElement, VGridRows> restore = null;
            restore = (element, target) =>
            {
                foreach (var child in element.Elements("Row"))
                {
                    if (!byName.TryGetValue((string)child.Attribute("Name") ?? "", out var row)) continue;
                    row.ParentRows?.Remove(row);
                    target.Add(row);
                    row.Visible = (bool?)child.Attribute("Visible") ?? true;
                    row.Properties.Caption = (string)child.Attribute("Caption") ?? row.Properties.Caption;
                    restore(child, row.ChildRows);
                }
            };
            if (document.Root != null) restore(document.Root, Rows);
        }

        /// <summary>Writes the visible rows as lines of tab-separated cells: the caption, then each record's value.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToText(filePath);
        public void ExportToXlsx(string filePath) => ExportToText(filePath);

        void ExportToText(string filePath)
        {
            using (var writer = new StreamWriter(filePath))
                foreach (var row in AllRows(Rows).Where(r => r.Visible))
                    writer.WriteLine(string.Join("\t", new[] { row.Properties.Caption }.Concat(
                        Enumerable.Range(0, RecordCount).Select(i => Convert.ToString(GetCellValue(row, i))))));
        }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        int focusedRecord;

        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        public TreeButtonStyle TreeButtonStyle { get; set; }

        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }

        public void BeginUpdate() => SuspendDrawing();

        public void EndUpdate() => ResumeDrawing();

        public void BeginDataUpdate() => SuspendDrawing();

        public void EndDataUpdate() => ResumeDrawing();

        /// <summary>The stand-in edits no cells in place, so there is no editor value to post or close.</summary>
        public void PostEditor() { }

        public void CloseEditor() { }

        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>Raised while a cell's editor changes its value, before the value is posted.</summary>
        public event CellValueChangedEventHandler CellValueChanging;
        /// <summary>Raised with the old and new index when the focused record changes.</summary>
        public event DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler FocusedRecordChanged;

        /// <summary>Posts the focused record's edited values to its data source object; the stand-in writes cells at once.</summary>
        public void UpdateFocusedRecord() => PostEditor();
        /// <summary>The error text a row's editor was left with; the stand-in validates no editor, so it is always empty.</summary>
        public string GetRowError(DevExpress.XtraVerticalGrid.Rows.RowProperties props) => string.Empty;

        public event KeyEventHandler EditorKeyDown;

        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;

        public event CancelEventHandler ShowingEditor;

        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>The focused record (column of values); it stays within the records.</summary>
        public int FocusedRecord
        {
            get { return focusedRecord; }
            set
            {
                int old = focusedRecord;
                focusedRecord = Math.Max(0, Math.Min(value, RecordCount - 1));
                if (focusedRecord != old)
                    FocusedRecordChanged?.Invoke(this, new DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs(focusedRecord, old));
            }
        }
    }
}
