// Stand-in for DevExpress, which no registry serves: a vertical grid, each record a column and each row a field of the records in DataSource; it keeps its rows, reads cell values from the records by field name, draws a line per shown row (category rows as headings, editor rows with their caption and each record's value as the row formats it), focuses the row clicked, edits a value in place (a combo box row's items in a list, else a text box) and saves and restores the row order as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseRow focusedRow;

        readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
            RowsIterator = new VGridRowsIterator(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(scrollBar);
            scrollBar.ValueChanged += (s, e) => Invalidate();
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
                Invalidate();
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

        /// <summary>Moves the row before the destination, or into it as its last child when the destination is a category and before is false (so rows moved one by one keep their order), else after it.</summary>
        public void MoveRow(BaseRow source, BaseRow dest, bool moveBefore)
        {
            if (source == null || dest == null || source == dest) return;
            source.ParentRows?.Remove(source);
            if (!moveBefore && dest is CategoryRow)
                dest.ChildRows.Add(source);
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
            else if (effect == RowDragEffect.InsertAfter && dest is CategoryRow && row != dest)
            {
                row.ParentRows?.Remove(row);
                dest.ChildRows.Insert(0, row);
            }
            else if (effect == RowDragEffect.InsertAfter) MoveRow(row, dest, false);
        }

        /// <summary>The row under the point, and the record whose value is there (-1 on a row's caption or a category).</summary>
        public VGridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            int y = -(scrollBar.Visible ? scrollBar.Value : 0);
            foreach (var (row, _) in ShownRows())
            {
                int height = HeightOf(row);
                if (point.Y >= y && point.Y < y + height)
                {
                    int record = point.X < RowHeaderWidth || row is CategoryRow ? -1 : (point.X - RowHeaderWidth) / RecordWidth;
                    return new VGridHitInfo(row, record < ShownRecords ? record : -1);
                }
                y += height;
            }
            return new VGridHitInfo(null, -1);
        }

        /// <summary>The text the row shows for the record: its value as the row's format gives it, or as its editor shows it when the row has no format; a grid without a data source shows each row's own value.</summary>
        public string GetCellDisplayText(BaseRow row, int recordIndex)
        {
            var properties = row?.Properties;
            if (properties == null) return "";
            var value = dataSource == null ? properties.Value : GetCellValue(row, recordIndex);
            return properties.Format.FormatType == FormatType.None && properties.RowEdit != null ? properties.RowEdit.GetDisplayText(value) : properties.Format.GetDisplayText(value);
        }

        /// <summary>A grid without a data source shows one record: its rows' own values.</summary>
        int ShownRecords => dataSource == null ? 1 : RecordCount;

        int HeightOf(BaseRow row) => row.Height > 0 ? row.Height : Font.Height + 6;

        /// <summary>The rows shown, top to bottom, with their depth: visible rows under visible, expanded parents; root categories only when ShowRootCategories.</summary>
        List<(BaseRow Row, int Level)> ShownRows()
        {
            var shown = new List<(BaseRow, int)>();
            void Walk(VGridRows rows, int level)
            {
                foreach (BaseRow row in rows)
                {
                    if (!row.Visible) continue;
                    bool hiddenRoot = row is CategoryRow && level == 0 && !OptionsView.ShowRootCategories;
                    if (!hiddenRoot) shown.Add((row, level));
                    if (row.Expanded) Walk(row.ChildRows, hiddenRoot ? level : level + 1);
                }
            }
            Walk(Rows, 0);
            return shown;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            var shown = ShownRows();
            int total = shown.Sum(r => HeightOf(r.Row));
            scrollBar.Visible = total > ClientSize.Height;
            if (scrollBar.Visible)
            {
                scrollBar.Maximum = total;
                scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
                scrollBar.SmallChange = Font.Height + 6;
                if (scrollBar.Value > total - ClientSize.Height) scrollBar.Value = Math.Max(0, total - ClientSize.Height);
            }
            var fonts = new Dictionary<(FontStyle, float), Font>();
            Font FontOf(AppearanceObject panel, AppearanceObject row, FontStyle style)
            {
                var key = (Font.Style | style | panel.FontStyleDelta | row.FontStyleDelta, Math.Max(1, Font.Size + panel.FontSizeDelta + row.FontSizeDelta));
                if (!fonts.TryGetValue(key, out var font)) fonts[key] = font = new Font(Font.FontFamily, key.Item2, key.Item1);
                return font;
            }
            int y = -(scrollBar.Visible ? scrollBar.Value : 0);
            int width = RowHeaderWidth + ShownRecords * RecordWidth;
            foreach (var (row, level) in shown)
            {
                var bounds = new Rectangle(0, y, width, HeightOf(row));
                y += bounds.Height;
                if (bounds.Bottom < 0 || bounds.Top > ClientSize.Height) continue;
                var caption = new Rectangle(level * OptionsView.LevelIndent + 4, bounds.Y, RowHeaderWidth - level * OptionsView.LevelIndent - 6, bounds.Height);
                if (row is CategoryRow)
                {
                    using (var back = new SolidBrush(Appearance.Category.BackColor.IsEmpty ? SystemColors.ControlLight : Appearance.Category.BackColor))
                        e.Graphics.FillRectangle(back, bounds);
                    caption.Width = bounds.Width - caption.X;
                    DrawText(e.Graphics, row.Properties.Caption, FontOf(Appearance.Category, row.Appearance, FontStyle.Bold), caption, Appearance.Category.GetForeColor(), HorzAlignment.Near, false);
                }
                else
                {
                    bool focused = row == focusedRow && OptionsSelectionAndFocus.EnableAppearanceFocusedRow;
                    var header = !row.Appearance.BackColor.IsEmpty ? row.Appearance.BackColor : Appearance.RowHeaderPanel.GetBackColor();
                    using (var back = new SolidBrush(focused ? SystemColors.Highlight : header))
                        e.Graphics.FillRectangle(back, 0, bounds.Y, RowHeaderWidth, bounds.Height);
                    DrawText(e.Graphics, row.Properties.Caption, FontOf(Appearance.RowHeaderPanel, row.Appearance, FontStyle.Regular), caption,
                        focused ? SystemColors.HighlightText : Appearance.RowHeaderPanel.GetForeColor(), HorzAlignment.Near, false);
                    for (int record = 0; record < ShownRecords; record++)
                    {
                        var cell = new Rectangle(RowHeaderWidth + record * RecordWidth, bounds.Y, RecordWidth, bounds.Height);
                        var appearance = new AppearanceObject();
                        appearance.Assign(Appearance.RecordValue);
                        if (!row.AppearanceCell.BackColor.IsEmpty) appearance.BackColor = row.AppearanceCell.BackColor;
                        RaiseRecordCellStyle(new GetCustomRowCellStyleEventArgs(row, record, appearance));
                        using (var back = new SolidBrush(appearance.BackColor.IsEmpty ? BackColor : appearance.BackColor))
                            e.Graphics.FillRectangle(back, cell);
                        var alignment = row.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default ? row.AppearanceCell.TextOptions.HAlignment : row.Appearance.TextOptions.HAlignment;
                        DrawText(e.Graphics, GetCellDisplayText(row, record), FontOf(appearance, row.Appearance, FontStyle.Regular), Rectangle.Inflate(cell, -4, 0),
                            appearance.GetForeColor(), alignment, bounds.Height > 2 * Font.Height + 6);
                        e.Graphics.DrawLine(SystemPens.ControlLight, cell.X, cell.Y, cell.X, cell.Bottom);
                    }
                }
                e.Graphics.DrawLine(SystemPens.ControlLight, 0, bounds.Bottom - 1, width, bounds.Bottom - 1);
            }
            foreach (var font in fonts.Values) font.Dispose();
        }

        /// <summary>One line, cut with an ellipsis, in the middle of the cell (from its left when too long); a tall row's text wraps from its top.</summary>
        static void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, Color color, HorzAlignment alignment, bool wrap)
        {
            if (!wrap && TextRenderer.MeasureText(text, font).Width > bounds.Width) alignment = HorzAlignment.Near;
            var flags = TextFormatFlags.NoPrefix | (wrap ? TextFormatFlags.WordBreak | TextFormatFlags.Top : TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis)
                | (alignment == HorzAlignment.Far ? TextFormatFlags.Right : alignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(graphics, text, font, wrap ? Rectangle.Inflate(bounds, 0, -2) : bounds, color, flags);
        }

        /// <summary>A click on a row focuses it, and the record clicked; a click on a value opens its editor.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var hit = CalcHitInfo(e.Location);
            if (hit.Row == null) return;
            FocusedRow = hit.Row;
            if (hit.RecordIndex >= 0) FocusedRecord = hit.RecordIndex;
            if (hit.RecordIndex >= 0 && e.Button == MouseButtons.Left) ShowEditor();
        }

        /// <summary>F2 or Enter opens the focused value's editor; a typed character opens it with that character.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) ShowEditor();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar) || editor != null) return;
            ShowEditor();
            if (editor == null) return;
            editor.Text = e.KeyChar.ToString();
            (editor as TextBox)?.Select(1, 0);
            (editor as ComboBox)?.Select(1, 0);
        }

        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || base.IsInputKey(keyData);

        Control editor;
        BaseRow editedRow;
        int editedRecord;

        /// <summary>The focused row's value: its own without a data source, else the focused record's.</summary>
        object EditedValue() => dataSource == null ? editedRow.Properties.Value : GetCellValue(editedRow, editedRecord);

        /// <summary>Opens an editor over the focused row's value, unless the grid or row takes no edits or a ShowingEditor handler cancels: a list of the items of a combo box row's RowEdit, else a text box.</summary>
        public void ShowEditor()
        {
            var row = focusedRow;
            if (editor != null || row == null || row is CategoryRow || !OptionsBehavior.Editable || row.Properties.ReadOnly == true || !row.Properties.AllowEdit) return;
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;
            editedRow = row;
            editedRecord = dataSource == null ? 0 : FocusedRecord;
            var value = EditedValue();
            if (row.Properties.RowEdit is RepositoryItemComboBox combo)
            {
                var box = new ComboBox();
                box.Items.AddRange(combo.Items.ToArray());
                box.SelectedIndex = combo.Items.IndexOf(value);
                if (box.SelectedIndex < 0) box.Text = Convert.ToString(value);
                box.SelectionChangeCommitted += (s, e) => CloseEditor();
                editor = box;
            }
            else editor = new TextBox { Text = Convert.ToString(value) };
            int y = -(scrollBar.Visible ? scrollBar.Value : 0);
            foreach (var (shown, _) in ShownRows().TakeWhile(r => r.Row != row)) y += HeightOf(shown);
            editor.Bounds = new Rectangle(RowHeaderWidth + (dataSource == null ? 0 : editedRecord) * RecordWidth, y, RecordWidth, HeightOf(row));
            editor.TextChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, editedRecord, (s as ComboBox)?.SelectedItem ?? ((Control)s).Text));
            editor.KeyDown += (s, e) =>
            {
                EditorKeyDown?.Invoke(this, e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.Enter) CloseEditor();
                else if (e.KeyCode == Keys.Escape) HideEditor();
            };
            editor.Leave += (s, e) => CloseEditor();
            Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Takes the editor's value into the row (its own value without a data source, else the record's member) once ValidatingEditor lets it, raising CellValueChanged; a value that can't be taken raises InvalidValueException and keeps the editor open. False then.</summary>
        public bool PostEditor()
        {
            if (editor == null) return true;
            var old = EditedValue();
            object value;
            try
            {
                if (editor is ComboBox box && box.SelectedIndex >= 0) value = box.SelectedItem;
                else if (old == null || old is string) value = old == null && editor.Text.Length == 0 ? null : editor.Text;
                else value = TypeDescriptor.GetConverter(old).ConvertFromString(editor.Text);
                var validating = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor?.Invoke(this, validating);
                if (!validating.Valid) throw new ArgumentException(validating.ErrorText ?? "Invalid value");
                value = validating.Value;
                if (Equals(value, old)) return true;
                if (dataSource == null) editedRow.Properties.Value = value;
                else SetCellValue(editedRow, editedRecord, value);
            }
            catch (Exception ex)
            {
                InvalidValueException?.Invoke(this, new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs(ex.Message, editor.Text) { Exception = ex });
                return false;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editedRow, editedRecord, value));
            Invalidate();
            return true;
        }

        /// <summary>Posts the editor's value and closes it.</summary>
        public void CloseEditor()
        {
            if (PostEditor()) HideEditor();
        }

        /// <summary>Closes the editor without taking its value.</summary>
        void HideEditor()
        {
            var closed = editor;
            if (closed == null) return;
            editor = null;
            bool focused = closed.ContainsFocus;
            Controls.Remove(closed);
            BeginInvoke(new Action(closed.Dispose));
            if (focused) Focus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e is HandledMouseEventArgs handled && handled.Handled || !scrollBar.Visible) return;
            scrollBar.Value = Math.Max(0, Math.Min(scrollBar.Maximum - scrollBar.LargeChange + 1, scrollBar.Value - e.Delta / 120 * scrollBar.SmallChange * 3));
        }

        /// <summary>The layout is the tree of row names with their captions and visibility; restoring it puts the rows back in that order and visibility, and leaves the captions the program gives them.</summary>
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

        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>Raised while a cell's editor changes its value, before the value is posted.</summary>
        public event CellValueChangedEventHandler CellValueChanging;
        /// <summary>Raised with the old and new index when the focused record changes.</summary>
        public event DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler FocusedRecordChanged;

        /// <summary>Posts the focused record's edited value to its data source object.</summary>
        public void UpdateFocusedRecord() => PostEditor();
        /// <summary>The error text a row's editor was left with; the stand-in keeps a value its editor could not post in the open editor, not in the row, so it is always empty.</summary>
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
