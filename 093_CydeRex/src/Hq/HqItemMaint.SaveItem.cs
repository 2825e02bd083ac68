/*
 * Saves the focused item from an item maintenance screen and loads the screen's lookup lists. To
 * save, it first pushes pending grid edits into their bound tables and runs validations that can
 * stop the save. It then copies editor values onto the product and its sign entity. Next it walks
 * the pricing rows one store at a time, adding price, store, register and supplier entities to one
 * unit of work that is committed in a single call. A background worker fills a list of lookup
 * tables in a fixed order, and the completion handler binds them by that same index before
 * starting the first search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using DevExpress.XtraPrinting;



namespace CydeRex.Hq
{
    public partial class HqItemMaint : PluginModule
    {
        #region Methods

        #region Private

        /// <summary>
        /// Returns false when no item is focused, when a validation fails, or when the user answers
        /// No to the zero-price question. Otherwise it commits the unit of work, clears IsDirty and
        /// returns true.
        /// </summary>
        private bool SaveItem()
        {
            // An empty UPC means there is nothing to save, so the method stops before touching any
            // grid or entity.
            var selectedUpc = GetFocusedUpc();
            if (selectedUpc == "")
            {
                return false;
            }

            // Closing each editor and committing its row moves any cell still being edited into
            // the bound DataTable. Without this, the value being typed would be missing from the
            // rows read below, and the row's RowState might not be Modified, so the store loop
            // would skip it.
            supplierGridView.CloseEditor();
            supplierGridView.UpdateCurrentRow();
            pricingVertGrid.CloseEditor();
            pricingVertGrid.UpdateFocusedRecord();
            ibm1VertGrid.CloseEditor();
            ibm1VertGrid.UpdateFocusedRecord();
            posDescrGridView.CloseEditor();
            posDescrGridView.UpdateCurrentRow();

            // The cursor is restored when the using block is left, including on every early return
            // inside it.
            using (var cchanger = new CursorChanger())
            {
                // The checks run in this order and the first failure ends the save with its
                // message. Nothing has been loaded or queued for saving at this point.
                if (!ValidateBrand())
                {
                    Messenger.Show("Brand is not valid.", ParentForm);
                    return false;
                }

                if (!ValidateDepartment())
                {
                    Messenger.Show("Department is not valid.", ParentForm);
                    return false;
                }

                if (!ValidateItemDescription())
                {
                    Messenger.Show("Item must have a description.", ParentForm);
                    return false;
                }

                if (!ValidatePosDescription())
                {
                    Messenger.Show("POS description cannot be empty.", ParentForm);
                    return false;
                }

                if (!ValidateSize())
                {
                    Messenger.Show("Size must be > 0.", ParentForm);
                    return false;
                }

                // A failed price check is only a warning: answering Yes lets the save continue
                // with the zero price.
                if (!ValidatePrice())
                {
                    var result = Messenger.AskYesNo(
                        "Item is PosValid and has $0.00 price while 'Price Required' is not checked.  Is this correct?",
                        ParentForm);

                    if (result == DialogResult.No)
                        return false;
                }

                // This check returns false without showing any message from this method.
                if (!ValidateLinkedItemCode())
                    return false;



                // The item is reloaded from the database with its details, and the editor values
                // below overwrite its fields.
                var psrv = new ProductService();
                var spsrv = new SupplierProductService();
                var item = psrv.GetProductByUpcWithAllDetails(selectedUpc);
                item.AuditSource = Name;
                item.BrandId = (int)brandLookupEdit.EditValue;
                item.ProductUom = uomComboBoxEdit.Text;

                // Only insert and update blocks are listed in the commit order, so inserts are
                // written before updates when the unit of work is saved.
                var uow = new UnitOfWork2()
                { CommitOrder = new List<UnitOfWorkBlockType>(new[] { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates }) };

                // The false argument saves this entity without recursing into related entities, so
                // the sign entity has to be added separately further down.
                uow.AddForSave(item, false);

                item.BrandItemDescription = itemDescriptionTextEdit.Text;
                // The section id is taken from the Tag of the hyperlink editor, and the cast
                // throws if the Tag is not a boxed int.
                item.SectionId = (int)categoryClassDescHyperLinkEdit.Tag;
                item.DepartmentId = (short)departmentLookupEdit.EditValue;
                item.ProductStatus = (string)statusLookupEdit.EditValue;
                item.ProductType = (string)productTypeLookupEdit.EditValue;
                // An empty size editor is stored as 0.
                item.ProductSize = MathUtils.IfNull(sizeTextEdit.EditValue, 0.0m);
                item.ProductAvailableDate = availableDateEdit.DateTime;
                item.StatusModifiedDate = statusChangeDateEdit.DateTime;
                item.ReceiveByWeight = BooleanUtils.IfNull(receiveByWeightCheckEdit.EditValue, false);

                // The sign entity comes from the fully loaded item, so its edits are made on the
                // related object.
                var sign = item.ProductSign;
                sign.AuditSource = Name;
                // A blank display brand falls back to the brand lookup text, passed through
                // GetDisplayText.
                if (string.IsNullOrEmpty(displayBrandTextEdit.Text))
                    sign.DisplayBrand = GetDisplayText(brandLookupEdit.Text);
                else
                    sign.DisplayBrand = displayBrandTextEdit.Text;

                // A blank display description falls back to the item description and is cut to 50
                // characters, so a 62-character text keeps its first 50.
                if (string.IsNullOrEmpty(displayDescrTextEdit.Text))
                {
                    var dispDescr = GetDisplayText(itemDescriptionTextEdit.Text);
                    if (dispDescr.Length > 50)
                        dispDescr = dispDescr.Substring(0, 50);

                    sign.DisplayDescription = dispDescr;
                }
                else
                    sign.DisplayDescription = displayDescrTextEdit.Text;

                sign.DisplayComment1 = displayComment1TextEdit.Text;
                sign.DisplayComment2 = displayComment2TextEdit.Text;
                sign.DisplayComment3 = displayComment3TextEdit.Text;
                sign.ItemAttribute1 = itemAttribute1CheckEdit.Checked;
                sign.ItemAttribute2 = itemAttribute2CheckEdit.Checked;
                sign.ItemAttribute3 = itemAttribute3CheckEdit.Checked;
                sign.ItemAttribute4 = itemAttribute4CheckEdit.Checked;
                sign.ItemAttribute5 = itemAttribute5CheckEdit.Checked;
                sign.ItemAttribute6 = itemAttribute6CheckEdit.Checked;
                sign.ItemAttribute7 = itemAttribute7CheckEdit.Checked;
                sign.ItemAttribute8 = itemAttribute8CheckEdit.Checked;
                sign.ItemAttribute9 = itemAttribute9CheckEdit.Checked;
                sign.ItemAttribute10 = itemAttribute10CheckEdit.Checked;

                // An empty date editor sets the field to null explicitly, so the sign is saved
                // with a NULL reviewed date instead of keeping the old value.
                if (reviewedDateDateEdit.EditValue != null && reviewedDateDateEdit.EditValue != DBNull.Value)
                    sign.ReviewedDate = reviewedDateDateEdit.DateTime;
                else
                    sign.SetNewFieldValue((int)ProductSignFieldIndex.ReviewedDate, null);

                sign.SoldAs = soldAsTextEdit.Text;
                sign.GroupBrandName = groupBrandNameTextEdit.Text;
                sign.GroupItemDescription = groupDescriptionTextEdit.Text;
                sign.GroupSizeRange = groupSizeRangeTextEdit.Text;

                // The cast requires the editor value to be a boxed int. An empty editor stores 0.
                if (groupPrintQtyTextEdit.EditValue != null && groupPrintQtyTextEdit.EditValue != DBNull.Value)
                    sign.GroupPrintQty = (int)groupPrintQtyTextEdit.EditValue;
                else
                    sign.GroupPrintQty = 0;

                sign.GroupComment = groupCommentTextEdit.Text;

                // The sign is added without recursion, the same way as the item.
                uow.AddForSave(item.ProductSign, false);

                // Each pricing row holds one store's settings. POS descriptions come from a
                // separate table and are matched to a store by StoreId.
                var dt = posDescrGrid.DataSource as DataTable;

                var pricingTable = pricingVertGrid.DataSource as DataTable;

                foreach (DataRow row in pricingTable.Rows)
                {
                    // Rows without a store id are skipped.
                    if (row["storeid"] == DBNull.Value)
                        continue;
                    var storeid = (short)row["storeid"];
                    // For store 12 the filter is "StoreId=12". Only the first matching description
                    // row is used.
                    var posDescRows = dt.Select(string.Format("StoreId={0:g0}", storeid));
                    // A store is written when its pricing row is Modified or its first POS
                    // description row is in any state other than Unchanged. Example: an unchanged
                    // pricing row with an edited POS description is still saved. A pricing row in
                    // the Added state is saved only through this description check.
                    bool storesDiffer = false;
                    if (posDescRows.Length > 0)
                    {
                        if (posDescRows[0].RowState != DataRowState.Unchanged)
                            storesDiffer = true;
                    }
                    if (row.RowState != DataRowState.Modified && !storesDiffer)
                    {
                        continue;
                    }
                    // The store's price entity has its regular-price fields overwritten from the
                    // row. Null cells fall back to method "A", price 0, deal quantity 1, group 0
                    // and deal price 0.
                    var price = psrv.GetProductPriceEntity(selectedUpc, "N", storeid);
                    price.AuditSource = this.Name;
                    price.PriceMethod = StringUtils.IfNull(row["RegPriceMethod"], "A");
                    price.Price = MathUtils.IfNull(row["RegPrice"], 0.0m);
                    price.DealQty = MathUtils.IfNull(row["RegDealQty"], (short)1);
                    price.MultiPriceGroup = ByteUtils.IfNull(row["RegMultiPriceGroup"], (byte)0);
                    price.DealPrice = MathUtils.IfNull(row["RegDealPrice"], 0.0m);

                    uow.AddForSave(price);

                    var storeItem = psrv.GetProductStoreEntity(selectedUpc, storeid);

                    // For a new store record, TaxE, TaxF and TradingStamp get starting values.
                    // TaxF is overwritten from the row again below.
                    if (storeItem.IsNew)
                    {
                        storeItem.TaxE = false;
                        storeItem.TaxF = 0;
                        storeItem.TradingStamp = false;
                    }

                    storeItem.AuditSource = this.Name;
                    storeItem.Posvalid = BooleanUtils.IfNull(row["PosValid"], false);
                    storeItem.LabelSize = StringUtils.IfNull(row["LabelSize"], "");
                    storeItem.FoodStamp = BooleanUtils.IfNull(row["FoodStamp"], false);
                    storeItem.QtyOnHand = MathUtils.IfNull(row["QtyOnHand"], 0);

                    // A row value of 1 sets QtyOnOrder to 1. Any other value resets a stored 1 to
                    // 0 and leaves other stored values alone, so a stored 5 with row value 0 stays
                    // 5. The cast throws if the cell is DBNull.
                    if ((int)row["QtyOnOrder"] == 1)
                        storeItem.QtyOnOrder = 1;
                    else
                    {
                        if (!storeItem.IsNew && storeItem.QtyOnOrder == 1)
                            storeItem.QtyOnOrder = 0;
                    }

                    storeItem.TaxA = BooleanUtils.IfNull(row["TaxA"], false);
                    storeItem.TaxB = BooleanUtils.IfNull(row["TaxB"], false);
                    storeItem.TaxC = BooleanUtils.IfNull(row["TaxC"], false);
                    storeItem.TaxD = BooleanUtils.IfNull(row["TaxD"], false);
                    storeItem.TaxF = MathUtils.IfNull(row["TaxF"], 0);
                    
                    storeItem.Wic = BooleanUtils.IfNull(row["Wic"], false);
                    storeItem.WicCvv = BooleanUtils.IfNull(row["WicCvv"], false);
                    storeItem.QhpQualifiedHealthcareItem = BooleanUtils.IfNull(row["QhpQualifiedHealthcareItem"], false);
                    storeItem.RxPrescriptionItem = BooleanUtils.IfNull(row["RxPrescriptionItem"], false);
                    // The deposit UPC is read from the UserData2 column. Blank or "0" is stored as
                    // an empty string. The same value is parsed into the register entity below.
                    var depUpc = string.Format("{0}", row["UserData2"]).Trim();
                    if (depUpc != "" && depUpc != "0")
                        storeItem.DepositUpc = depUpc;
                    else
                        storeItem.DepositUpc = "";
                    // ReportingCode is set to the tare weight formatted with two decimals and
                    // culture grouping, so 1.5 becomes "1.50" and 1234.5 becomes "1,234.50" under
                    // en-US. The one exception is a currently null reporting code with a tare of
                    // 0, which is left null. The decimal cast throws if the tare cell is DBNull.
                    bool reportingCodeChoice = true;
                    var tareWeight = (decimal)row["TareWeight"];
                    if (storeItem.TestCurrentFieldValueForNull(ProductStoreFieldIndex.ReportingCode) && tareWeight == 0)
                        reportingCodeChoice = false;
                    if (reportingCodeChoice)
                        storeItem.ReportingCode = string.Format("{0:n2}", tareWeight);

                    uow.AddForSave(storeItem);

                    var reg4680 = psrv.GetRegister4680Entity(selectedUpc, storeid);

                    // A new register record gets its user flags and user data set to false or 0
                    // before the row values are applied.
                    if (reg4680.IsNew)
                    {
                        reg4680.User2 = false;
                        reg4680.User3 = false;
                        reg4680.User4 = false;
                        reg4680.UserData1 = 0;
                        reg4680.UserData2 = 0;
                    }

                    reg4680.AuditSource = this.Name;

                    // The POS description is changed only when the description table has a row for
                    // this store. Otherwise the stored description is kept.
                    if (posDescRows.Length > 0)
                        reg4680.Posdescription = string.Format("{0}", posDescRows[0]["POSDescription"]);
                    
                    reg4680.Advertized = BooleanUtils.IfNull(row["Advertized"], false);
                    reg4680.KeepItemMovement = BooleanUtils.IfNull(row["KeepItemMovement"], false);
                    reg4680.PriceRequired = BooleanUtils.IfNull(row["PriceRequired"], false);
                    reg4680.WeightPriceRequired = BooleanUtils.IfNull(row["WeightPriceRequired"], false);
                    reg4680.CouponFamilyCurrent = MathUtils.IfNull(row["CouponFamilyCurrent"], (short)0);
                    reg4680.CouponFamilyPrevious = MathUtils.IfNull(row["CouponFamilyPrevious"], (short)0);
                    reg4680.Discountable = BooleanUtils.IfNull(row["Discountable"], false);
                    reg4680.CouponMultiple = BooleanUtils.IfNull(row["CouponMultiple"], false);
                    reg4680.ExceptLogItemSale = BooleanUtils.IfNull(row["ExceptLogItemSale"], false);
                    reg4680.QtyAllowed = BooleanUtils.IfNull(row["QtyAllowed"], false);
                    reg4680.QtyRequired = BooleanUtils.IfNull(row["QtyRequired"], false);
                    reg4680.AuthSale = BooleanUtils.IfNull(row["AuthSale"], false);
                    reg4680.RestrictSaleHours = BooleanUtils.IfNull(row["RestrictSaleHours"], false);
                    reg4680.TerminalItemRecord = BooleanUtils.IfNull(row["TerminalItemRecord"], false);
                    reg4680.AllowPrint = BooleanUtils.IfNull(row["AllowPrint"], false);
                    reg4680.User1 = BooleanUtils.IfNull(row["User1"], false);
                    // short.Parse throws when the deposit UPC is not numeric or is outside the
                    // short range, for example "40000". A blank deposit UPC sets the field to
                    // null.
                    if (depUpc != "" && depUpc != "0")
                        reg4680.UserData2 = short.Parse(depUpc);
                    else
                        reg4680.SetNewFieldValue((int)Register4680FieldIndex.UserData2, null);
                    reg4680.ApplyPoints = BooleanUtils.IfNull(row["ApplyPoints"], false);

                    // A blank link code leaves the stored value unchanged.
                    if (row["LinkCode"] != null && row["LinkCode"] != DBNull.Value && string.Format("{0}", row["LinkCode"]) != "")
                        reg4680.LinkCode = MathUtils.IfNull(row["LinkCode"], (short)0);

                    // The flag is stored as a byte: 1 for true and 0 for false.
                    reg4680.ItemLinkToDeposit = Convert.ToByte(BooleanUtils.IfNull(row["ItemLinkToDeposit"], false));

                    uow.AddForSave(reg4680);

                    // Formatting DBNull gives an empty string, so a missing supplier takes the
                    // warning branch.
                    var supId = string.Format("{0}", row["SupplierId"]);

                    if (String.IsNullOrEmpty(supId))
                    {
                        // The missing-supplier warning appears only for POS-valid stores and does
                        // not stop the save.
                        if (BooleanUtils.IfNull(row["PosValid"], false))
                        {
                            var messageText = string.Format("Store {0} does not have a primary supplier set.", storeid);
                            Messenger.Warn(messageText, ParentForm);
                        }
                    }
                    else
                    {
                        // When the primary supplier changed, the old supplier's multi-store row is
                        // demoted to not primary. If that row is new, it first copies the ordering
                        // and receiving authorization from the old primary record.
                        var oldSup = spsrv.GetPrimaryByUpcStoreId(selectedUpc, storeid);
                        if (!oldSup.IsNew && oldSup.SupplierId != supId)
                        {
                            var oldMssup = psrv.GetMultiStoreSupplierEntity(selectedUpc, oldSup.SupplierId, storeid);
                            if (oldMssup.IsNew)
                            {
                                oldMssup.IsAuthorizedForOrdering = oldSup.IsAuthorizedForOrdering;
                                oldMssup.IsAuthorizedForReceiving = oldSup.IsAuthorizedForReceiving;
                            }

                            oldMssup.IsPrimarySupplier = 0;
                            oldMssup.AuditSource = this.Name;
                            uow.AddForSave(oldMssup);
                        }

                        // The new primary's authorization comes from the supplier product record
                        // for this UPC when one exists, and is false otherwise.
                        var mssup = psrv.GetMultiStoreSupplierEntity(selectedUpc, supId, storeid);
                        if (mssup.IsNew)
                        {
                            var sup = spsrv.GetByUpcSupplierId(selectedUpc, supId);
                            if (!sup.IsNew)
                            {
                                mssup.IsAuthorizedForOrdering = sup.IsAuthorizedForOrdering;
                                mssup.IsAuthorizedForReceiving = sup.IsAuthorizedForReceiving;
                            }
                            else
                            {
                                mssup.IsAuthorizedForOrdering = false;
                                mssup.IsAuthorizedForReceiving = false;
                            }
                        }

                        mssup.IsPrimarySupplier = 1;
                        mssup.AuditSource = this.Name;
                        uow.AddForSave(mssup);
                    }

                    // save RegPrice to price cache means that user can safely
                    // move to other item containing same upc
                    if (_priceCache != null && _priceCache.ContainsKey(selectedUpc))
                    {
                        // Only store entries already in the cache are updated. Price 2.5 with
                        // quantity 1 becomes "2.50", and with quantity 3 it becomes "3/2.50".
                        if (_priceCache[selectedUpc].Prices.ContainsKey(storeid))
                        {
                            var unitPrice = MathUtils.IfNull(row["RegPrice"], 0.0m);
                            var qty = MathUtils.IfNull(row["RegDealQty"], (short) 1);
                            var cprice = string.Format("{0:n2}", unitPrice);
                            if (qty > 1)
                                cprice = string.Format("{0}/{1:n2}", qty, unitPrice);
                            _priceCache[selectedUpc].Prices[storeid] = cprice;
                        }
                    }
                }

                // Everything queued for every store is committed in this one call. The returned
                // value is not checked here.
                var svcRes = psrv.SaveUnitOfWork(uow, this.Name);

            }

            // IsDirty is cleared after the using block, once the save call has returned.
            IsDirty = false;

            return true;
        }

        #endregion Private

        /// <summary>
        /// Section 12 with description "Dairy" formats as "12 - Dairy".
        /// </summary>
        private string FormatCategoryClass(int sectionId, string categoryClassDescr)
        {
            return string.Format("{0} - {1}", sectionId, categoryClassDescr);
        }
        #region Event handlers

        /// <summary>
        /// Runs on the worker thread and returns nothing but the list of tables. The position of
        /// each table in the list is what the completion handler relies on: 0 departments, 1
        /// product types, 2 statuses, 3 markups, 4 brands, 5 units, 6 label types, 7 price methods,
        /// 8 stores. The markup query adds a row with null id and amount 0 that offers "no split
        /// charge".
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var lst = new ArrayList();
            lst.Add(base.ExecuteDataTable(CommandType.Text, "select DepartmentId, DepartmentName + ' - ' + CONVERT(VARCHAR, DepartmentId) AS DepartmentName from department ORDER BY DepartmentName"));
            lst.Add(base.ExecuteDataTable(CommandType.Text, "SELECT ProductType, ProductTypeDescription FROM ProductType WHERE ProductType NOT IN ('6','7')"));
            lst.Add(base.ExecuteDataTable(CommandType.Text, "select ProductStatus, ProductStatusDescription from productstatus order by ProductStatusDescription"));
            lst.Add(base.ExecuteDataTable(CommandType.Text,
                "SELECT MarkupId, MarkupDescription, MarkUpAmount, CONVERT(VARCHAR,MarkUpAmount) + ' (' + MarkupDescription + ')' AS MarkupAmountAndDescription FROM productmarkup UNION SELECT NULL, NULL, 0, '(No Split charge)'"));
            lst.Add(base.ExecuteDataTable(CommandType.Text, "SELECT b.BrandId, b.BrandName FROM brand b"));
            lst.Add(base.ExecuteDataTable(CommandType.Text, "SELECT UOMCode FROM UnitOfMeasure ORDER BY UOMCode"));
            lst.Add(base.ExecuteDataTable(CommandType.Text, "SELECT LabelType, LabelDescription FROM LabelType"));
            var psrv = new PriceMethodService();
            var pmDt = psrv.GetForItem();
            lst.Add(pmDt);
            lst.Add(base.ExecuteDataTable(CommandType.Text, "SELECT StoreId, StoreName FROM StoreConfig WHERE SoftwareVersion <> 'HQ' ORDER BY StoreId"));

            e.Result = lst;
        }

        /// <summary>
        /// Binds the lookup tables by list index, so the order must match what DoWork adds. If
        /// DoWork threw, reading e.Result throws here.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var lst = e.Result as ArrayList;
            departmentLookupEdit.Properties.DataSource = lst[0] as DataTable;
            productTypeLookupEdit.Properties.DataSource = lst[1] as DataTable;
            statusLookupEdit.Properties.DataSource = lst[2] as DataTable;
            colSplitChargeLookupEdit.DataSource = lst[3] as DataTable;
            var bdt = lst[4] as DataTable;
            brandLookupEdit.Properties.DataSource = bdt;
            var udt = lst[5] as DataTable;
            foreach (DataRow r in udt.Rows)
                uomComboBoxEdit.Properties.Items.Add(r["UOMCode"]);

            riPrLabelSizeLookupEdit.DataSource = lst[6] as DataTable;
            
            riPriceMethodLookupEdit.DataSource = lst[7] as DataTable;

            var stokDt = lst[8] as DataTable;
            storeIdForCostPriceHistoryLookupEdit.Properties.DataSource = stokDt;
            // The first store becomes the default selection. Rows[0] throws when the store query
            // returns no rows.
            storeIdForCostPriceHistoryLookupEdit.EditValue = stokDt.Rows[0]["StoreId"];

            // The start-up argument is chosen in this order: a non-blank UPC, then a non-empty UPC
            // list, then a supplier id. If none applies, focus goes to the search box.
            if (this.Args.Upc != null && this.Args.Upc.Trim().Length > 0)
            {
                searchTextEdit.EditValue = Args.Upc;
                DoSearch(); 
            }
            else if (this.Args.UpcList != null && this.Args.UpcList.Count > 0)
            {
                DoLoadList(this.Args.UpcList);
            }
            else if (this.Args.SupplierId != null & this.Args.SupplierId != "")
            {
                DoSupplierSearch(this.Args.SupplierId);
            }
            else
                searchTextEdit.Focus();
        }

        /// <summary>
        /// Reloads the focused search result from the item view. Values are copied by column
        /// position, so the view must return the same columns in the same order as the grid's
        /// table. It returns early when no UPC is focused or the view has no row for it.
        /// </summary>
        private void RefreshFocusedSearchItem()
        {
            var selectedUpc = GetFocusedUpc();
            if (selectedUpc == "")
                return;

            var psrv = new ProductService();
            var fdt = psrv.GetHqItemViewByUpc(selectedUpc);
            if (fdt.Rows.Count == 0)
                return;
            var frow = fdt.Rows[0];
            var row = searchResultsGridView.GetFocusedDataRow();
            for (int x = 0; x < row.Table.Columns.Count; x++)
            {
                row[x] = frow[x];
            }
        }

        #endregion Event handlers
        #endregion Methods
    }

}
