// Stand-in for DevExpress, which no registry serves: a spreadsheet editor that shows the active sheet's cells in a grid, read from the workbook as they are drawn and drawn again when a cell's value or formula is set; an edit writes the cell's value into the workbook and marks it modified. Handlers may paint cell and row header backgrounds and fill the right-click menu.
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : UserControl
    {
        private const int ShownRows = 100;
        private const int ShownColumns = 26;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, VirtualMode = true };
        private readonly Workbook workbook = new Workbook();

        public SpreadsheetControl()
        {
            for (int c = 0; c < ShownColumns; c++)
                grid.Columns.Add(((char)('A' + c)).ToString(), ((char)('A' + c)).ToString());
            grid.RowCount = ShownRows;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            workbook.CellsChanged += (sender, e) => Fill();
            grid.CellPainting += Grid_CellPainting;
            grid.CurrentCellChanged += (sender, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            grid.CellMouseClick += Grid_CellMouseClick;
            Controls.Add(grid);
            Fill();
        }

        private string fileName;

        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();

        public object MenuManager { get; set; }

        public event EventHandler SelectionChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawCellBackgroundEventHandler CustomDrawCellBackground;
        public event CustomDrawRowHeaderBackgroundEventHandler CustomDrawRowHeaderBackground;

        /// <summary>The selected cells; setting a range makes its top left cell the current one.</summary>
        public CellRange Selection
        {
            get { return ActiveCell; }
            set
            {
                if (value.TopRowIndex < grid.RowCount && value.LeftColumnIndex < grid.ColumnCount)
                    grid.CurrentCell = grid[value.LeftColumnIndex, value.TopRowIndex];
            }
        }

        /// <summary>Loads an Open XML workbook from the file, which SaveDocument() then writes back.</summary>
        public void LoadDocument(string path)
        {
            workbook.LoadDocument(path);
            fileName = path;
            Fill();
        }

        public void SaveDocument()
        {
            if (fileName != null) workbook.SaveDocument(fileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
        }

        /// <summary>Shows the cells again, as they now are in the workbook.</summary>
        public override void Refresh()
        {
            Fill();
            base.Refresh();
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            bool handled = false;
            var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowHeaderBackground == null) return;
                var args = new CustomDrawRowHeaderBackgroundEventArgs(e.RowIndex, cache, e.CellBounds);
                CustomDrawRowHeaderBackground(this, args);
                handled = args.Handled;
            }
            else
            {
                if (CustomDrawCellBackground == null) return;
                var args = new CustomDrawCellBackgroundEventArgs(ActiveWorksheet[e.RowIndex, e.ColumnIndex], cache, e.CellBounds);
                CustomDrawCellBackground(this, args);
                handled = args.Handled;
            }
            if (handled)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }

        /// <summary>A right click on a cell makes it current and opens the context menu that PopupMenuShowing handlers fill.</summary>
        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex];
            var args = new PopupMenuShowingEventArgs(new DevExpress.XtraSpreadsheet.Menu.SpreadsheetPopupMenu());
            PopupMenuShowing?.Invoke(this, args);
            if (args.Cancel || args.Menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in args.Menu.Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var entry = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled };
                entry.Click += (s, a) => item.PerformClick();
                strip.Items.Add(entry);
            }
            strip.Show(grid, grid.PointToClient(Cursor.Position));
        }

        public IWorkbook Document => workbook;

        public Worksheet ActiveWorksheet => workbook.Worksheets.ActiveWorksheet;

        /// <summary>The cell the grid's current cell stands on (A1 when none is).</summary>
        public Cell ActiveCell => grid.CurrentCell == null ? ActiveWorksheet[0, 0] : ActiveWorksheet[grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex];

        public event EventHandler<ActiveSheetChangedEventArgs> ActiveSheetChanged;
        public event EventHandler<SheetRenamedEventArgs> SheetRenamed;
        public event EventHandler<SheetRemovingEventArgs> SheetRemoving;

        /// <summary>The cell under a point of the control, or null outside the cells.</summary>
        public Cell GetCellFromPoint(System.Drawing.Point point)
        {
            var hit = grid.HitTest(point.X, point.Y);
            return hit.RowIndex < 0 || hit.ColumnIndex < 0 ? null : ActiveWorksheet[hit.RowIndex, hit.ColumnIndex];
        }

        public void SetActiveSheet(string name)
        {
            string old = ActiveWorksheet.Name;
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[name];
            Fill();
            ActiveSheetChanged?.Invoke(this, new ActiveSheetChangedEventArgs(old, name));
        }

        public void RenameSheet(string oldName, string newName)
        {
            workbook.Worksheets[oldName].Xl.Name = newName;
            SheetRenamed?.Invoke(this, new SheetRenamedEventArgs(oldName, newName));
        }

        public void RemoveSheet(string name)
        {
            var args = new SheetRemovingEventArgs(name);
            SheetRemoving?.Invoke(this, args);
            if (!args.Cancel)
            {
                workbook.Worksheets.Remove(workbook.Worksheets[name]);
                Fill();
            }
        }

        public event EventHandler ModifiedChanged;

        public bool Modified
        {
            get { return workbook.Modified; }
            set
            {
                if (workbook.Modified == value) return;
                workbook.Modified = value;
                ModifiedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void LoadDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format)
        {
            workbook.LoadDocument(stream, format);
            Fill();
        }

        public void LoadDocument(byte[] buffer)
        {
            workbook.LoadDocument(buffer);
            Fill();
        }

        /// <summary>Asks for an Open XML workbook and loads it.</summary>
        public void LoadDocument()
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel Workbook (*.xlsx;*.xlsm)|*.xlsx;*.xlsm" })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    workbook.LoadDocument(dialog.FileName);
                    Fill();
                }
        }

        public void SaveDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format)
        {
            workbook.SaveDocument(stream, format);
        }

        /// <summary>Draws the cells again, which reads them from the workbook.</summary>
        private void Fill()
        {
            grid.Invalidate();
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            CellValue value = ActiveWorksheet[e.RowIndex, e.ColumnIndex].Value;
            e.Value = value.IsEmpty ? null : value.IsText ? (object)value.TextValue : value.NumericValue;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            ActiveWorksheet[e.RowIndex, e.ColumnIndex].SetValue(e.Value);
            Modified = true;
        }
    }
}
