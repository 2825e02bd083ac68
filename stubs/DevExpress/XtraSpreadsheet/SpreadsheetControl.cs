// Stand-in for DevExpress, which no registry serves: a spreadsheet editor that shows the active sheet's cells in a grid; an edit writes the cell's value into the workbook and marks it modified.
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
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        private readonly Workbook workbook = new Workbook();
        private bool filling;

        public SpreadsheetControl()
        {
            for (int c = 0; c < ShownColumns; c++)
                grid.Columns.Add(((char)('A' + c)).ToString(), ((char)('A' + c)).ToString());
            grid.RowCount = ShownRows;
            grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(grid);
            Fill();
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

        private void Fill()
        {
            filling = true;
            Worksheet sheet = workbook.Worksheets.ActiveWorksheet;
            for (int r = 0; r < ShownRows; r++)
                for (int c = 0; c < ShownColumns; c++)
                {
                    CellValue value = sheet[r, c].Value;
                    grid[c, r].Value = value.IsEmpty ? null : value.IsText ? (object)value.TextValue : value.NumericValue;
                }
            filling = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            workbook.Worksheets.ActiveWorksheet[e.RowIndex, e.ColumnIndex].SetValue(grid[e.ColumnIndex, e.RowIndex].Value);
            Modified = true;
        }
    }
}
