/*
 * Imports allowance lines from rows pasted from the clipboard into an existing allowance batch.
 * ExecuteAction checks the start arguments, loads the batch header into _abh and shows the paste
 * dialog. It then passes each record to AddByUpc or AddByOrderCode, according to the key mode
 * chosen in the dialog. Both add methods resolve the key to a UPC, check it against the batch's
 * supplier, parse and range-check the amount, skip UPCs already in the batch and insert a detail
 * row. Each rejected row becomes a text line in _reportData, and those lines are shown in a report
 * plugin after the loop; the add methods read _abh, so they run only after ExecuteAction has set
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Data;
using WELVANIX.UI;

using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using System.Data.SqlClient;

namespace CydeRex.Shared
{
    public class AddAllowBatchFromClipboardAction : PluginAction
    {
        #region Fields
        /// <summary>
        /// Gets one text line per rejected record; the shown code only appends to it, and
        /// ExecuteAction shows it once all records are processed.
        /// </summary>
        List<string> _reportData = new List<string>();
        /// <summary>
        /// Set by ExecuteAction before any record is handled; supplies SupplierId and the allowance
        /// start and end dates to both add methods.
        /// </summary>
        AllowanceBatchHeader _abh = null;
        #endregion

        #region Properties
        public override IProgressReporter ProgressReporter { get; set; } 
        #endregion

        #region Public methods
        /// <summary>
        /// Successful is false for bad arguments, a missing batch, a cancel or an empty paste.
        /// Otherwise it is true even when rows were rejected, because those go to the report rather
        /// than to the result's messages.
        /// </summary>
        public override ServiceResult ExecuteAction(StartArgs args)
        {
            ServiceResult sr = new ServiceResult();

            // validate arguments
            AllowanceBatchStartArgs myArgs = args as AllowanceBatchStartArgs;
            // Arguments of any other type fail with no message.
            if (myArgs == null)
            {
                sr.Successful = false;
                return sr;
            }

            // A batch id of zero fails with no message, before any database connection is opened.
            if (myArgs.BatchId == 0)
            {
                sr.Successful = false;
                return sr;
            }

            // open connection to database
            using (AppDb db = new AppDb(App.Instance.Connection.NewConnection(), "AllowanceBatch", "Paste from Clipboard", false, true))
            {
                // get batch header
                _abh = db.AllowanceBatchHeader.Get(myArgs.BatchId);
                if (_abh == null)
                {
                    //show error message and exit
                    sr.Successful = false;
                    // The n0 format adds group separators and no decimals, e.g. 12345 shows as
                    // 12,345 under a culture that groups with commas.
                    sr.Messages.Add(string.Format("BatchId {0:n0} not found", myArgs.BatchId));
                    return sr;
                }

                // create imort form
                using (AddFromClipboardForm dlgBatch = new AddFromClipboardForm(AddFromClipboardForm.ImportType.Allow))
                {
                    // show import form
                    DialogResult dr = dlgBatch.ShowDialog(UIController.MainForm);
                    // Only Cancel ends the action here; any other dialog result goes on to the
                    // record check.
                    if (dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // exit if canceled
                        sr.Successful = false;
                        sr.Messages.Add("Canceled.");
                        return sr;
                    }

                    if (dlgBatch.Records.Count == 0)
                    {
                        // no records found
                        sr.Successful = false;
                        sr.Messages.Add("No records to import.");
                        return sr;
                    }

                    // The loop runs inside this using block, so the CursorChanger is disposed even
                    // if an insert throws.
                    using (CursorChanger dc = new CursorChanger())
                    {
                        // get order mode
                        string sMode = dlgBatch.Mode.ToString();

                        // loop thorough records and add, report errors
                        foreach (AddFromClipboardForm.ExcelClipboardRecord er in dlgBatch.Records)
                        {
                            // These key checks run before the mode switch, so both add methods get
                            // a numeric key of at most 13 characters; a 14-digit key, for example,
                            // is reported and skipped.
                            if (!er.CleanKey.IsNumeric())
                            {
                                _reportData.Add(string.Format("Invalid {0}: {1}", sMode, DataRowToString(er.Row)));
                                continue;
                            }
                            if (er.CleanKey.Length > 13)
                            {
                                _reportData.Add(string.Format("{0} to long (max length 13): {1}", sMode, DataRowToString(er.Row)));
                                continue;
                            }
                            // A mode other than Upc or OrderCode matches no case, so such a record
                            // is neither added nor reported.
                            switch (dlgBatch.Mode)
                            {
                                case AddFromClipboardForm.ItemKeyMode.Upc:
                                    AddByUpc(er, db, myArgs, dlgBatch.AllowanceType);
                                    break;
                                case AddFromClipboardForm.ItemKeyMode.OrderCode:
                                    AddByOrderCode(er, db, myArgs, dlgBatch.AllowanceType);
                                    break;
                            }
                        }
                    }

                    // The report opens only when at least one row was rejected; successfully added
                    // rows are not listed.
                    if (_reportData.Count > 0)
                    {
                        // show issues
                        GenericReportArgs ra = new GenericReportArgs("Past Clipboard Results", _reportData);
                        UIController.CreatePlugin(ra, false);
                    }

                    // return success
                    sr.Successful = true;
                    return sr;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds "Column:value, " pairs for every column of the row's table, e.g. columns Upc and
        /// Cost with 123 and 4.50 give "Upc:123, Cost:4.50, ", trailing separator included.
        /// Carriage returns are stripped from column names so each report entry stays on one line.
        /// </summary>
        string DataRowToString(DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            for (int i=0;i<row.Table.Columns.Count;i++)
                sb.Append(string.Format("{0}:{1}, ", row.Table.Columns[i].ColumnName.Replace("\r", "").Replace("\r\n", ""), row[i]));
            return sb.ToString();
        }
        /// <summary>
        /// Resolves an order code through the batch supplier's SKUs. No match is reported, several
        /// matches ask the user to pick, and a single match is confirmed in Product before the
        /// shared checks and insert.
        /// </summary>
        private void AddByOrderCode(AddFromClipboardForm.ExcelClipboardRecord record, AppDb db, AllowanceBatchStartArgs args, string allowanceType)
        {
            // ExpandUpc is applied before the SKU lookup, and the expanded form is also used in
            // the pick prompt and the SQL parameter.
            string orderCode = record.CleanKey.ExpandUpc();
            List<SupplierProduct> spl = db.SupplierProduct.FindBySku(orderCode, _abh.SupplierId);
            if (spl.Count == 0)
            {
                _reportData.Add(string.Format("Not on file: {0}", DataRowToString(record.Row)));
                return;
            }

            string upc = "";
            // A cancel in the pick dialog returns without adding a report line, so that record is
            // neither inserted nor listed in the results.
            if (spl.Count > 1)
            {
                // has multiple, prompt for best match
                string sql =
                    @"select
	p.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as Description
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,pstatus.ProductStatusDescription as Status
	,ptype.ProductTypeDescription as Type
	,d.DepartmentName as Department
from
	SupplierProduct sp
inner join Product p on
	p.Upc = sp.Upc
inner join Brand b on
	b.BrandId = p.BrandId
inner join ProductStatus pstatus on
	pstatus.ProductStatus = p.ProductStatus
inner join ProductType ptype on
	ptype.ProductType = p.ProductType	
inner join Department d on 
	p.DepartmentId = d.DepartmentId
where
	sp.SupplierId = @p1
	and sp.SupplierSku = @p2";

                // Lists every product sold under this SKU by the batch supplier, with descriptive
                // columns so the user can tell the candidates apart.
                DataTable dt = SqlHelper.ExecuteDataTable(db.Cn, CommandType.Text, sql, new SqlParameter("@p1", _abh.SupplierId), new SqlParameter("@p2", orderCode));
                GenericLookup dlg = new GenericLookup("Pick Item", string.Format("Which upc for order code {0}", orderCode), dt, UIController.MainForm);
                DialogResult dr = dlg.Show();
                if (dr != DialogResult.OK)
                {
                    // canceled
                    return;
                }
                // The picked row's Upc column becomes the key for all remaining checks.
                upc = (string)dlg._dr["Upc"];
            }

            // Exclusive with the branch above, since both test the same count.
            if (spl.Count == 1)
            {
                // single, lookup
                Product p = db.Product.Get(spl[0].Upc);
                if (p == null)
                {
                    _reportData.Add(string.Format("Upc {0} not found for order code {1}: {2}", spl[0].Upc, orderCode, DataRowToString(record.Row)));
                    return;
                }
                upc = p.Upc;
            }

            // validate upc is assigned to supplier
            SupplierProduct sp2 = db.SupplierProduct.Get(upc, _abh.SupplierId);
            // Checked for the final UPC, since in the multi-match case it comes from the user's
            // pick.
            if (sp2 == null)
            {
                _reportData.Add("Upc " + upc + " not assigned to supplier " + _abh.SupplierId + ": " + DataRowToString(record.Row));
                return;
            }

            // validate allowance is decimal convertible
            string cost = record.Value.Replace(",", "");
            cost = cost.Replace("$", "");
            decimal allow = 0;
            bool valid = decimal.TryParse(cost, out allow);
            if (!valid)
            {
                _reportData.Add(string.Format("Invalid allowance amount: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate allowance is positive
            if (allow < 0)
            {
                _reportData.Add(string.Format("Allowance amount cannot be negative: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate max allowance
            if (allow > 214748.3647m)
            {
                // Both bounds are inclusive: 0 and exactly 214748.3647 pass, while 214748.3648 is
                // reported.
                _reportData.Add(string.Format("Allowance amount cannot exceed 214,748.3647: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate upc is not already in batch
            AllowanceBatchDetail abd = db.AllowanceBatchDetail.Get(args.BatchId, upc);
            // Each record is inserted before the next is read, so a later pasted row that resolves
            // to a UPC added earlier in the same paste is also reported here.
            if (abd != null)
            {
                _reportData.Add(string.Format("Already in batch: {0}", DataRowToString(record.Row)));
                return;
            }

            // add upc to batch
            abd = new AllowanceBatchDetail 
			{ 
				BatchId = args.BatchId, 
				UPC = upc
			};

            // For a type other than A or N, only the type and the defaults below are set before
            // the insert.
            abd.AllowanceType = allowanceType;

            // add allowance data
            if (allowanceType == "A")
            {
                // For type A the pasted value is the amount itself and the percent is zero.
                abd.AllowanceAmount = allow;
                abd.AllowancePercent = 0;
            }
            else if (allowanceType == "N")
            {
                // For type N the pasted value is stored as the percent, and the amount is supplier
                // cost minus concurrent allowances minus that value; e.g. cost 10.00, concurrent
                // 1.50 and pasted 2.00 give 6.50.
                abd.AllowancePercent = allow;
                decimal totalConcurrent = db.AllowanceBatchDetail.GetTotalConcurrentAllowances(args.BatchId, _abh.SupplierId, _abh.AllowanceStartDate, _abh.AllowanceEndDate, upc);
                abd.AllowanceAmount = sp2.ProductCost - totalConcurrent - allow;
            }

            // defaults
            abd.StoreId = Settings.Shared.StoreNumber;
            // These fixed values apply to every inserted row: the store from shared settings, deal
            // type 0 and threshold 1.
            abd.CommonDealType = 0;
            abd.AllowanceThreshold = 1;

            // Each row is inserted at once, so rows added before a later failure stay in the
            // batch.
            db.AllowanceBatchDetail.Insert(abd);
        }
        /// <summary>
        /// Normalizes the key through ParseUpcResult and tries a second candidate if it is not on
        /// file, then runs the same supplier, amount, duplicate and insert steps as AddByOrderCode.
        /// </summary>
        private void AddByUpc(AddFromClipboardForm.ExcelClipboardRecord record, AppDb db, AllowanceBatchStartArgs args, string allowanceType)
        {
            ParseUpcResult pup = new ParseUpcResult(record.CleanKey, false, false);
            string upc = pup.Upc;

            // validate upc is on file
            Product p = db.Product.Get(upc);
            if (p == null)
            {
                // upc not found, check for DCI with no check digit
                string upcOption2 = upc.Substring(0, upc.Length - 1).ExpandUpc();
                p = db.Product.Get(upcOption2);
                if (p == null)
                {
                    _reportData.Add(string.Format("Not on file: {0}", DataRowToString(record.Row)));
                    return;
                }
                upc = upcOption2;
            }


            // validate upc is assigned to supplier
            SupplierProduct sp = db.SupplierProduct.Get(upc, _abh.SupplierId);
            // Being on file in Product is not enough; the UPC must also be linked to the batch's
            // supplier.
            if (sp == null)
            {
                _reportData.Add("Upc " + upc + " not assigned to supplier " + _abh.SupplierId + ": " + DataRowToString(record.Row));
                return;
            }

            // validate allowance is decimal convertible
            string cost = record.Value.Replace(",", "");
            cost = cost.Replace("$", "");
            decimal allow = 0;
            bool valid = decimal.TryParse(cost, out allow);
            if (!valid)
            {
                _reportData.Add(string.Format("Invalid allowance amount: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate allowance amount is positive
            if (allow < 0)
            {
                _reportData.Add(string.Format("Allowance amount cannot be negative: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate max allowance
            if (allow > 214748.3647m)
            {
                _reportData.Add(string.Format("Allowance amount cannot exceed 214,748.3647: {0}", DataRowToString(record.Row)));
                return;
            }

            // validate upc is not already in batch
            AllowanceBatchDetail abd = db.AllowanceBatchDetail.Get(args.BatchId, upc);
            if (abd != null)
            {
                _reportData.Add(string.Format("Already in batch: {0}", DataRowToString(record.Row)));
                return;
            }

            // add upc to batch
            abd = new AllowanceBatchDetail
            {
                BatchId = args.BatchId,
                UPC = upc
            };

            // set allowance type
            abd.AllowanceType = allowanceType;

            // add allowance data
            if (allowanceType == "A")
            {
                abd.AllowanceAmount = allow;
                abd.AllowancePercent = 0;
            }
            else if (allowanceType == "N")
            {
                // Same percent-to-amount derivation as in AddByOrderCode, using this supplier
                // link's cost.
                abd.AllowancePercent = allow;
                decimal totalConcurrent = db.AllowanceBatchDetail.GetTotalConcurrentAllowances(args.BatchId, _abh.SupplierId, _abh.AllowanceStartDate, _abh.AllowanceEndDate, upc);
                abd.AllowanceAmount = sp.ProductCost - totalConcurrent - allow;
            }

            // defaults
            abd.StoreId = Settings.Shared.StoreNumber;
            abd.CommonDealType = 0;
            abd.AllowanceThreshold = 1;

            // Inserted at once, so the duplicate check for later records in this paste sees it.
            db.AllowanceBatchDetail.Insert(abd);
        }

        #endregion
    }
}
