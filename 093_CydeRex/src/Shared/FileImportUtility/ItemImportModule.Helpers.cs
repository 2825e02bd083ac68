/*
 * Supports an item import screen that loads a spreadsheet into a DevExpress spreadsheet control,
 * highlights the configured start row, offers a context menu of import field names, and logs add,
 * debug and error messages to an output grid. LoadDocument sets _filePath, which the draw and
 * popup handlers check before acting, and refills the column dropdown from the active worksheet.
 * Column helpers convert between zero-based indexes and spreadsheet letters. The two GetOrInsert
 * methods find a row by UPC and store or, when none exists, clone a template, stamp it with UPC
 * and store, and insert it unless dryRun is set.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.UI;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Shared.Args;

namespace CydeRex.Shared.FileImportUtility
{
    public partial class ItemImportModule : PluginModule
    {
        void spreadsheet_CustomDrawRowHeaderBackground(object sender, CustomDrawRowHeaderBackgroundEventArgs e)
        {
            // With no document loaded the handler returns without setting Handled, so the control
            // draws its normal header.
            if (string.IsNullOrEmpty(_filePath)) return;
            // StartRow is one-based and RowIndex zero-based, so a StartRow of 3 paints the header
            // at RowIndex 2.
            if (e.RowIndex == _settings.StartRow - 1) e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.DeepSkyBlue), e.Bounds);
            // Handled is set for every row once a file is loaded, not only for the highlighted
            // one.
            e.Handled = true;
        }
        void spreadsheet_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            // The extra items appear only after a document has been loaded.
            if (string.IsNullOrEmpty(_filePath)) return;

            // Every item uses its column constant as the caption and routes to PopupMenuClicked;
            // BeginGroup starts a new group before the UPC, descriptive, pricing and cost
            // sections.
            DXMenuItem mi = new DXMenuItem(COL_UPC, PopupMenuClicked);
            mi.BeginGroup = true;
            e.Menu.Items.Add(mi);
            e.Menu.Items.Add(new DXMenuItem(COL_SPLIT_UPC1, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_SPLIT_UPC2, PopupMenuClicked));

            mi = new DXMenuItem(COL_BRAND, PopupMenuClicked);
            mi.BeginGroup = true;
            e.Menu.Items.Add(mi);
            e.Menu.Items.Add(new DXMenuItem(COL_DEPARTMENT, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_DESCRIPTION, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_PRODUCT_GROUP, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_SIZE, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_SIZEUOM, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_UOM, PopupMenuClicked));

            mi = new DXMenuItem(COL_POS_DESCRIPTION, PopupMenuClicked);
            mi.BeginGroup = true;
            e.Menu.Items.Add(mi);
            e.Menu.Items.Add(new DXMenuItem(COL_PRICE_AMOUNT, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_PRICE_MULT, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_MULTPRICE, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_DEPOSIT_CODE, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_SCALE_FLAG, PopupMenuClicked));

            mi = new DXMenuItem(COL_CASE_COST, PopupMenuClicked);
            mi.BeginGroup = true;
            e.Menu.Items.Add(mi);
            e.Menu.Items.Add(new DXMenuItem(COL_CASE_PACK, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_ORDER_CD, PopupMenuClicked));
            e.Menu.Items.Add(new DXMenuItem(COL_UNIT_COST, PopupMenuClicked));
        }
        void Add(string message, int rowIdx, string colNames)
        {
            // The total caption adds _addCount to _updateCount, so it stays current only if both
            // counters are kept in step.
            _addCount++;
            biAdds.Caption = string.Format("  {0:n0} Adds  ", _addCount);
            biAdds.ItemAppearance.Normal.BackColor = Color.Green;
            biAdds.ItemAppearance.Normal.ForeColor = Color.White;
            biAdds.Refresh();

            bsiTotal.Caption = string.Format("  {0:n0} total  ", _addCount + _updateCount);
            bsiTotal.Refresh();

            _output.Add(new FileImportMessage(LogLevel.Add, message, rowIdx, colNames));
            // Scrolls to the newest message, and Update repaints the grid right away so progress
            // shows during a long import.
            gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
            grdOutput.Update();
        }
        string BytesToString(long byteCount)
        {
            string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            // Zero is returned early because Math.Log(0) is negative infinity and would break the
            // suffix lookup.
            if (byteCount == 0)
                return "0" + suf[0];
            long bytes = Math.Abs(byteCount);
            // Example: 1536 bytes gives log base 1024 of about 1.06, floored to 1, and 1536 / 1024
            // = 1.5, so the result is "1.5KB". Negative counts are scaled by their absolute value
            // and then get their sign back.
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double scaledSize = Math.Round(bytes / Math.Pow(1024, place), 1);
            return (Math.Sign(byteCount) * scaledSize).ToString() + suf[place];
        }
        ParseUpcResult CheckUpc(string upcInput, int rowIndex)
        {
            // Blank or whitespace input yields a result with a null UPC and a message that shows
            // the row number one-based.
            if (String.IsNullOrWhiteSpace(upcInput))
            {
                ParseUpcResult result = new ParseUpcResult(null, false, false);
                result.Message = string.Format("No Upc on row {0:n0}", rowIndex + 1);
                return result;
            }

            // Otherwise the raw input is handed to ParseUpcResult together with the
            // StripCheckDigit setting.
            return new ParseUpcResult(upcInput, false, _settings.StripCheckDigit);
        }
        string ColIndexToName(int index)
        {
            // Letters are built as bijective base 26. Example: index 27 gives dividend 28; after
            // the decrement 27 % 26 = 1 gives 'B' and leaves dividend 1; the next pass gives 0 %
            // 26 = 0, which is 'A', so the result is "AB".
            int dividend = index + 1;
            string colName = String.Empty;

            while (dividend > 0)
            {
                dividend--;
                int modulo = dividend % 26;
                colName = System.Convert.ToChar(65 + modulo) + colName;
                dividend /= 26;
            }

            return colName;
        }
        int ColNameToIndex(string name)
        {
            int sum = 0;

            for (int i = 0; i < name.Length; i++)
            {
                sum *= 26;
                char c = name[i];
                // Characters outside A–Z are clamped, so lowercase letters count as 'Z'. Example:
                // "AB" gives 1, then 1*26 + 2 = 28, and the method returns 27.
                if (c < 'A') c = 'A';
                if (c > 'Z') c = 'Z';
                sum += (c - 'A' + 1);
            }

            // An empty name returns 0, the same as "A".
            return name.Length == 0 ? 0 : sum - 1;
        }

        void CommitChangeToPropertyGrid()
        {
            // The editor value is posted and the record updated before the editor closes, so a
            // value still being typed reaches the settings object.
            pgSettings.PostEditor();
            pgSettings.UpdateFocusedRecord();
            pgSettings.CloseEditor();
        }
        string GetExportFilename()
        {
            string fname = string.Format("{0:yyyy-MM-dd HH-mm-ss} {1} {2} Results", DateTime.Now, Path.GetFileNameWithoutExtension(_filePath), _settings.FormatName);
            // The timestamp uses hyphens in place of colons, and the remaining illegal characters
            // from the source file name or format name are removed.
            return PathUtils.RemoveIllegalFilenameChars(fname);
        }
        public void LoadDocument(string filePath)
        {
            try
            {
                // The Hourglass is disposed when the using block ends, even if loading throws.
                using (new Hourglass(this))
                {
                    FileInfo fi = new FileInfo(filePath);
                    DateTime dateStarted = DateTime.Now;
                    spreadsheet.LoadDocument(filePath);

                    // Selects A1 and scrolls to the top, so a new file opens at its first cell.
                    spreadsheet.Selection = spreadsheet.Document.Worksheets.ActiveWorksheet.Range["A1"];
                    spreadsheet.ActiveWorksheet.ScrollToRow(0);
                    grpDocument.Text = filePath;
                    // _filePath is assigned only after the load succeeds, so a failed load keeps
                    // the previous path.
                    _filePath = filePath;
                    FillColumnDropdowns();
                    spreadsheet.Refresh();
                    TimeSpan ts = DateTime.Now.Subtract(dateStarted);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user in a message box rather than rethrown.
                Messenger.Show(ex.Message, "Document Error", base.ParentForm);
            }
        }

        private void Debug(string message)
        {
            _output.Add(new FileImportMessage(LogLevel.Debug, message));
            gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
            grdOutput.Update();
        }
        private void Debug(string message, int rowIdx, int colIdx)
        {
            // The column index is logged as a spreadsheet letter, such as 0 as "A".
            _output.Add(new FileImportMessage(LogLevel.Debug, message, rowIdx, ColIndexToName(colIdx)));
            gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
            grdOutput.Update();
        }
        void Error(string message)
        {
            _output.Add(new FileImportMessage(LogLevel.Error, message));
            gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
            grdOutput.Update();
        }
        void FillColumnDropdowns()
        {
            riCol.Items.Clear();
            // The blank first entry lets a field be set to no column; the loop runs through
            // LastUsedIndex inclusive.
            riCol.Items.Add("");
            for (int colIdx = 0; colIdx <= spreadsheet.ActiveWorksheet.Columns.LastUsedIndex; colIdx++)
                riCol.Items.Add(ColIndexToName(colIdx));
        }
        void FilterLevelFor(string level)
        {
            // Other column filters are cleared first, so only the level filter stays active.
            gvOutput.ClearColumnsFilter();
            gvOutput.Columns["Level"].FilterInfo = new ColumnFilterInfo("[Level] = '" + level + "'");
        }
        Data.AppDb.ProductPrice GetOrInsertProductPrice(string upc, string priceType, short storeId, Data.AppDb.ProductPrice templateProdPrice, bool dryRun, Data.AppDb.AppDb db, SqlTransaction tx = null)
        {
            // The lookup uses UPC, the fixed price type "N" and the store.
            Data.AppDb.ProductPrice pp = db.ProductPrice.Get(upc, "N", storeId, null);

            if (pp == null)
            {
                // The template is cloned rather than changed, so it can be reused for each missing
                // UPC; on a dry run the clone is returned without being inserted.
                pp = (Data.AppDb.ProductPrice)templateProdPrice.Clone();
                pp.UPC = upc;
                pp.StoreId = storeId;
                if (!dryRun) db.ProductPrice.Insert(pp, null);
            }

            return pp;
        }
        Data.AppDb.Register4680 GetOrInsertRegister4680(string upc, short storeId, Data.AppDb.Register4680 templateRegister4680, bool dryRun, Data.AppDb.AppDb db, SqlTransaction tx = null)
        {
            // Same pattern as GetOrInsertProductPrice: look up by UPC and store, or clone the
            // template and insert it unless this is a dry run.
            Data.AppDb.Register4680 pp = db.Register4680.Get(upc, storeId, null);
            if (pp == null)
            {
                pp = (Data.AppDb.Register4680)templateRegister4680.Clone();
                pp.UPC = upc;
                pp.StoreID = storeId;
                if (!dryRun) db.Register4680.Insert(pp, null);
            }
            return pp;
        }
    }
}
