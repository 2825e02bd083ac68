/*
 * Wraps a DevExpress Workbook and sends every sheet, row, column and cell operation through the
 * workbook's active worksheet. Content can be loaded from a file path, from raw bytes, or from an
 * ISpreadsheetObject. That object is remembered so imports can write the workbook back to it as
 * Xlsm bytes, and so imports and mail merge can write to its SaveFileLocation. Cells are addressed
 * either by a zero-based column and row, in that order, or by an A1-style range string. Images are
 * stored as worksheet pictures named after their cell, and that name is the only way they are
 * found again.
 */
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Activities.Spreadsheet.Helper;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet {
    public class SpreadsheetItem {

        #region Properties

        /// <summary>
        /// Created once in the constructor and never replaced. Every Load overload reloads this
        /// same instance.
        /// </summary>
        private Workbook workbook;
        /// <summary>
        /// Set only by Load(ISpreadsheetObject). While it is null, SaveSpreadsheet, MailMerge and
        /// the fallback in Save(string) write nothing to an object or to its save location.
        /// </summary>
        private ISpreadsheetObject spreadsheetObject;

        /// <summary>
        /// All cell, row and column members act on this sheet. Changing it with SetActiveWorksheet
        /// or AddWorksheet redirects every later call.
        /// </summary>
        private Worksheet ActiveWorksheet {
            get { return workbook.Worksheets.ActiveWorksheet; }
            set { workbook.Worksheets.ActiveWorksheet = value; }
        }

        #endregion Properties

        #region Constructors

        public SpreadsheetItem() {
            workbook = new Workbook();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A path that does not exist is ignored, and the workbook keeps its current content.
        /// </summary>
        public void Load(string path) {
            if (File.Exists(path)) {
                workbook.LoadDocument(path);
            }
        }

        public void Load(ISpreadsheetObject spreadsheet) {
            // The object is remembered even when it has no content, so later saves still write
            // back to it.
            spreadsheetObject = spreadsheet;

            if (spreadsheet.Content != null) {
                using (var stream = new MemoryStream(spreadsheet.Content)) {
                    // Content is always read as Xlsm, which matches the format
                    // Save(ISpreadsheetObject) writes.
                    workbook.LoadDocument(stream, DocumentFormat.Xlsm);
                }
            }
        }

        public void Load(byte[] content) {
            workbook.LoadDocument(content);
        }

        /// <summary>
        /// The round trip through Xlsm bytes gives an independent workbook, so edits to the copy
        /// leave this one unchanged. The copy never carries spreadsheetObject, so its imports and
        /// mail merges do no write-back.
        /// </summary>
        public SpreadsheetItem Clone() {
            var bytes = workbook.SaveDocument(DocumentFormat.Xlsm);

            var item = new SpreadsheetItem();
            item.Load(bytes);

            return item;
        }

        public void Save(ISpreadsheetObject spreadsheet) {
            using (var stream = new MemoryStream()) {
                // The whole workbook replaces the object's previous Content.
                workbook.SaveDocument(stream, DocumentFormat.Xlsm);
                spreadsheet.Content = stream.ToArray();
            }
        }

        /// <summary>
        /// Writes first to the object's Content, then also to its SaveFileLocation file when one is
        /// set. With no object loaded, nothing is written.
        /// </summary>
        public void SaveSpreadsheet() {
            if (spreadsheetObject != null) {
                Save(spreadsheetObject);
            }

            if (spreadsheetObject != null && spreadsheetObject.SaveFileLocation.IsNotNullOrEmpty()) {
                Save(spreadsheetObject.SaveFileLocation);
            }
        }

        /// <summary>
        /// The path argument comes first; without one, the loaded object's SaveFileLocation, else a
        /// file named after the loaded object (or "spreadsheet" when none is loaded) on the desktop.
        /// </summary>
        public void Save(string path) {
            if (path.IsNullOrEmpty() && spreadsheetObject != null && spreadsheetObject.SaveFileLocation.IsNotNullOrEmpty()) {
                path = spreadsheetObject.SaveFileLocation;
            } else if (path.IsNullOrEmpty()) {
                var name = spreadsheetObject?.Name;

                if (name.IsNullOrEmpty()) {
                    name = "spreadsheet";
                }

                // The ".xlsx" suffix is added unconditionally. The name "report" becomes
                // "report.xlsx" on the desktop, and that extension makes the save use the Xlsx
                // format.
                name += ".xlsx";

                path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                path = Path.Combine(path, name);
            }

            // The format comes from the final extension, so "out.csv" is written as CSV and an
            // unrecognized extension is written as OpenXml.
            var format = SpreadsheetHelper.GetDocumentFormat(path);
            workbook.SaveDocument(path, format);
        }

        public void SetPageOrientation(PageOrientation orientation) {
            ActiveWorksheet.ActiveView.Orientation = orientation;
        }

        public void Print() {
            workbook.Print();
        }

        public void SetActiveWorksheet(int index) {
            // Lookup is by zero-based sheet index. A null result leaves the active sheet
            // unchanged.
            var worksheet = workbook.Worksheets[index];

            if (worksheet != null) {
                ActiveWorksheet = worksheet;
            }
        }

        public void SetActiveWorksheet(string name) {
            var worksheet = workbook.Worksheets[name];

            if (worksheet != null) {
                ActiveWorksheet = worksheet;
            }
        }

        public void AddWorksheet(string name) {
            // The new sheet becomes active, so the calls that follow act on it.
            ActiveWorksheet = workbook.Worksheets.Add(name);
        }

        public void AddWorksheet(int index, string name) {
            // Same as Add, but the new sheet is placed at the given sheet position.
            ActiveWorksheet = workbook.Worksheets.Insert(index, name);
        }

        public void DeleteWorksheet(string name) {
            var worksheet = workbook.Worksheets[name];

            if (worksheet != null) {
                workbook.Worksheets.Remove(worksheet);
            }
        }

        /// <summary>
        /// The first argument names the sheet that is overwritten, and the second names the sheet
        /// copied from. Nothing happens unless both exist.
        /// </summary>
        public void CopyWorksheet(string name, string clone) {
            var destination = workbook.Worksheets[name];
            var source = workbook.Worksheets[clone];

            if (destination != null && source != null) {
                destination.CopyFrom(source);
            }
        }

        public void MailMerge(object item) {
            // The data source is only attached to the workbook here. The object's Content is not
            // updated, and a file is written only when the loaded object has a SaveFileLocation.
            workbook.MailMergeDataSource = item;

            if (spreadsheetObject != null && spreadsheetObject.SaveFileLocation.IsNotNullOrEmpty()) {
                Save(spreadsheetObject.SaveFileLocation);
            }
        }

        public void ImportList(IList items, int rowIndex = 0, int columnIndex = 0) {
            // Every ImportList overload ends with SaveSpreadsheet, so imported data is written
            // back to the loaded object and its save location.
            ActiveWorksheet.Import(items, rowIndex, columnIndex);

            SaveSpreadsheet();
        }

        public void ImportList<T>(RecordCollection<T> items, int rowIndex = 0, int columnIndex = 0) {
            // The property names set both the header text and the column order of the imported
            // data.
            var proeprties = typeof(T).GetPropertyNames(true);

            var row = rowIndex;
            var column = columnIndex;

            // Header cells go across from columnIndex. For example, properties Id and Name with
            // rowIndex 0 and columnIndex 2 fill C1 and D1.
            foreach (var prop in proeprties) {
                ActiveWorksheet.Cells[row, column].SetValue(prop);
                column++;
            }

            // Records start one row below the headers, so in that example the data begins at C2.
            ActiveWorksheet.Import(items, rowIndex + 1, columnIndex, new DataSourceImportOptions {
                PropertyNames = proeprties.ToArray()
            });

            SaveSpreadsheet();
        }

        public void ImportList(object source, int row = 0, int column = 0) {
            ActiveWorksheet.Import(source, row, column);

            SaveSpreadsheet();
        }

        public void ImportList(DataTable table, int row = 0, int column = 0) {
            // The true argument writes the table's column names as the first imported row.
            ActiveWorksheet.Import(table, true, row, column);

            SaveSpreadsheet();
        }

        public DataTable GetDataTable(bool hasHeaders) {
            // Only the used range is converted. Empty rows and columns outside it do not appear in
            // the table.
            var range = ActiveWorksheet.GetUsedRange();
            return ActiveWorksheet.CreateDataTable(range, hasHeaders);
        }

        public void AddColumn(string heading) {
            // The heading is a column letter such as "C". A new column is inserted at that
            // position.
            ActiveWorksheet.Columns[heading].Insert();
        }

        public void AddColumn(int index) {
            ActiveWorksheet.Columns.Insert(index);
        }

        public void AddColumn(int index, int count) {
            ActiveWorksheet.Columns.Insert(index, count);
        }

        public void RemoveColumn(string heading) {
            var column = ActiveWorksheet.Columns[heading];

            if (column != null) {
                // Removal uses the resolved column's index, so the heading and index overloads
                // behave the same.
                ActiveWorksheet.Columns.Remove(column.Index);
            }
        }

        public void RemoveColumn(int index) {
            var column = ActiveWorksheet.Columns[index];

            if (column != null) {
                ActiveWorksheet.Columns.Remove(column.Index);
            }
        }

        public void CopyColumn(int index, int sourceIndex) {
            // The first argument is the column being overwritten, and the second is the column
            // copied from.
            var column = ActiveWorksheet.Columns[index];
            var sourceColumn = ActiveWorksheet.Columns[sourceIndex];

            if (column != null && sourceColumn != null) {
                column.CopyFrom(sourceColumn);
            }
        }

        public void CopyColumn(string heading, string sourceHeading) {
            var column = ActiveWorksheet.Columns[heading];
            var sourceColumn = ActiveWorksheet.Columns[sourceHeading];

            if (column != null && sourceColumn != null) {
                column.CopyFrom(sourceColumn);
            }
        }

        public void ColumnVisibility(int index, bool visible) {
            var range = ActiveWorksheet.Columns[index];

            if (range != null) {
                range.Visible = visible;
            }
        }

        public void ColumnVisibility(int startIndex, int endIndex, bool visible) {
            // The whole column span is shown or hidden in one call.
            if (visible) {
                ActiveWorksheet.Columns.Unhide(startIndex, endIndex);
            } else {
                ActiveWorksheet.Columns.Hide(startIndex, endIndex);
            }
        }

        public int GetColumnCount() {
            // This counts only the used range's width, not columns from A. Data in C through E
            // gives 3.
            return ActiveWorksheet.GetUsedRange().ColumnCount;
        }

        public void AddRow(int index) {
            ActiveWorksheet.Rows.Insert(index);
        }

        public void AddRow(int index, int count) {
            ActiveWorksheet.Rows.Insert(index, count);
        }

        /// <summary>
        /// The range is A1-style. The mode decides which way existing cells move to make room.
        /// </summary>
        public void AddRow(string range, InsertCellsMode mode) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                ActiveWorksheet.InsertCells(cell, mode);
            }
        }

        public void RemoveRow(int index) {
            // Removes one row at a zero-based index, shifting the rows below it up.
            ActiveWorksheet.Rows.Remove(index);
        }

        public void RemoveRow(int index, int count) {
            ActiveWorksheet.Rows.Remove(index, count);
        }

        public void RemoveRow(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                // Every row the range touches is deleted in full, not just the cells in the range.
                ActiveWorksheet.DeleteCells(cell, DeleteMode.EntireRow);
            }
        }

        public void CopyRow(int index, int sourceIndex) {
            // The first argument is the row being overwritten, and the second is the row copied
            // from.
            var row = ActiveWorksheet.Rows[index];
            var sourceRow = ActiveWorksheet.Rows[sourceIndex];

            if (row != null && sourceRow != null) {
                row.CopyFrom(sourceRow);
            }
        }

        public void AppendRow(IList<string> values) {
            // The new row goes directly below the last used row. If the bottom row index is 9,
            // which is row 10, the values fill row 11 starting at column A.
            var index = GetLastRowIndex() + 1;

            AddRow(index);

            for (var i = 0; i < values.Count; i++) {
                // Value i goes to column i, so the list order sets the column order.
                SetCellValue(i, index, values[i]);
            }
        }

        public void RowVisibility(int index, bool visible) {
            var range = ActiveWorksheet.Rows[index];

            if (range != null) {
                range.Visible = visible;
            }
        }

        public void RowVisibility(int startIndex, int endIndex, bool visible) {
            if (visible) {
                ActiveWorksheet.Rows.Unhide(startIndex, endIndex);
            } else {
                ActiveWorksheet.Rows.Hide(startIndex, endIndex);
            }
        }

        public int GetRowCount() {
            return ActiveWorksheet.GetUsedRange().RowCount;
        }

        public int GetLastRowIndex() {
            // This is a zero-based index into the sheet, not a count.
            return ActiveWorksheet.GetUsedRange().BottomRowIndex;
        }

        public void AddCell(string range, InsertCellsMode mode) {
            // Unlike AddRow(string, mode), there is no null check on the range here.
            ActiveWorksheet.InsertCells(ActiveWorksheet.Range[range], mode);
        }

        public void RemoveCell(string range, DeleteMode mode) {
            ActiveWorksheet.DeleteCells(ActiveWorksheet.Range[range], mode);
        }

        public void SetCellValue(int column, int row, string value) {
            // The worksheet indexer takes the row first, so the arguments are swapped here.
            // SetCellValue(2, 0, "x") writes to C1.
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(string range, string value) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(int column, int row, DateTime value) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(string range, DateTime value) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(int column, int row, int value) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(string range, int value) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(int column, int row, double value) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(string range, double value) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(int column, int row, bool value) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(int column, int row, Image value) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                // The image is placed as a picture anchored at the cell, not stored as the cell's
                // value. The name given to it is what the image getters look up.
                var picture = ActiveWorksheet.Pictures.AddPicture(value, cell);
                picture.Name = GetImageName(column, row);
            }
        }

        public void SetCellValue(string range, bool value) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                cell.Value = value;
            }
        }

        public void SetCellValue(string range, Image value) {
            var cell = ActiveWorksheet.Range[range];

            var picture = ActiveWorksheet.Pictures.AddPicture(value, cell);
            // Names built from a range differ from names built from coordinates. An image placed
            // with SetCellValue(1, 2, img) is found by GetCellValueImage(1, 2) but not by
            // GetCellValueImage("B3").
            picture.Name = GetImageName(range);
        }

        public bool IsCellValueBool(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            // This tests the type of the stored value. A missing cell gives false.
            return cell != null && cell.Value.IsBoolean;
        }

        public bool IsCellValueBool(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.IsBoolean;
        }

        public bool IsCellValueNumber(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            return cell != null && cell.Value.IsNumeric;
        }

        public bool IsCellValueNumber(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.IsNumeric;
        }

        public bool IsCellValueDate(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            return cell != null && cell.Value.IsDateTime;
        }

        public bool IsCellValueDate(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.IsDateTime;
        }

        public bool IsCellValueText(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            return cell != null && cell.Value.IsText;
        }

        public bool IsCellValueText(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.IsText;
        }

        public bool IsCellValueImage(int column, int row) {
            // The check is by picture name only, so it says nothing about the cell's own value.
            return ActiveWorksheet.Pictures.FirstOrDefault(c => c.Name == GetImageName(column, row)) != null;
        }

        public bool IsCellValueImage(string range) {
            var cell = ActiveWorksheet.Range[range];

            // Only the name built from the range text is compared. The resolved cell plays no part
            // in the result.
            return ActiveWorksheet.Pictures.FirstOrDefault(c => c.Name == GetImageName(range)) != null;
        }

        public bool IsCellValueEmpty(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            // A missing cell gives false, not true.
            return cell != null && cell.Value.IsEmpty;
        }

        public bool IsCellValueEmpty(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.IsEmpty;
        }

        public bool GetCellValueBool(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            // A missing cell gives false, which cannot be told apart from a stored false.
            return cell != null && cell.Value.BooleanValue;
        }

        public bool GetCellValueBool(string range) {
            var cell = ActiveWorksheet.Range[range];

            return cell != null && cell.Value.BooleanValue;
        }

        public double GetCellValueNumber(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                return cell.Value.NumericValue;
            }

            // A missing cell gives 0.
            return default;
        }

        public double GetCellValueNumber(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                return cell.Value.NumericValue;
            }

            return default;
        }

        public DateTime GetCellValueDate(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                return cell.Value.DateTimeValue;
            }

            // A missing cell gives DateTime.MinValue.
            return default;
        }

        public DateTime GetCellValueDate(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                return cell.Value.DateTimeValue;
            }

            return default;
        }

        public string GetCellValueText(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                return cell.Value.TextValue;
            }

            // A missing cell gives null.
            return default;
        }

        public string GetCellValueText(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                return cell.Value.TextValue;
            }

            return default;
        }

        public Image GetCellValueImage(int column, int row) {
            var cell = ActiveWorksheet[row, column];

            if (cell != null) {
                // The first picture with the matching name wins. NativeImage returns it as a
                // System.Drawing image.
                var image = ActiveWorksheet.Pictures.FirstOrDefault(c => c.Name == GetImageName(column, row))?.Image;

                if (image != null) {
                    return image.NativeImage;
                }
            }

            return default;
        }

        public Image GetCellValueImage(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                var image = ActiveWorksheet.Pictures.FirstOrDefault(c => c.Name == GetImageName(range))?.Image;

                if (image != null) {
                    return image.NativeImage;
                }
            }

            return default;
        }

        private string GetImageName(int column, int row) {
            // Column and row are joined with no separator. Column 1 and row 12 give "112Image".
            return column.ToString() + row.ToString() + "Image";
        }

        private string GetImageName(string range) {
            // The range text is used as written, so "B3" gives "B3Image".
            return range + "Image";
        }

        public void CopyCells(string range, string source, PasteSpecial pasteSpecial) {
            // The first argument is the destination and the second is the source. The paste option
            // picks what is copied, such as values or formats.
            var r = ActiveWorksheet.Range[range];
            var s = ActiveWorksheet.Range[source];

            if (r != null && s != null) {
                r.CopyFrom(s, pasteSpecial);
            }
        }

        public void MergeCells(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                ActiveWorksheet.MergeCells(cell);
            }
        }

        public void UnMergeCells(string range) {
            var cell = ActiveWorksheet.Range[range];

            if (cell != null) {
                ActiveWorksheet.UnMergeCells(cell);
            }
        }

        public void AddCellHyperlink(int column, int row, string url, string displayText) {
            var cell = ActiveWorksheet[row, column];

            // The true argument marks the address as external, with displayText shown in the cell.
            ActiveWorksheet.Hyperlinks.Add(cell, url, true, displayText);
        }

        public void AddCellHyperlink(string range, string url, string displayText) {
            var cell = ActiveWorksheet.Range[range];

            ActiveWorksheet.Hyperlinks.Add(cell, url, true, displayText);
        }

        public void AddCellComment(string range, string author, string comment) {
            var cell = ActiveWorksheet.Range[range];

            // The note is attached to the range and records the given author.
            ActiveWorksheet.Comments.Add(cell, author, comment);
        }

        #endregion Methods
    }
}
