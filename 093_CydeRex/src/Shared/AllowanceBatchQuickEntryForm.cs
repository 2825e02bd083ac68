/*
 * Runs a non-modal quick-entry dialog that adds items to the owning allowance batch and, in the
 * same step, to a price batch. The owner form `_parent` supplies the supplier, allowance batch id,
 * description and group option, and receives refresh and close calls. The only state this form
 * keeps between saves is the chosen price batch id. Save runs five validators in order, then finds
 * or asks for a price batch and optionally expands the typed item into its product group. It then
 * inserts an allowance detail per UPC through the AppDb and queues price batch details into one
 * unit of work saved after the loop. Leaving the UPC or allowance fields runs the same validators
 * early, and that is what turns the Save button on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CydeRex.Args;
using CydeRex.Biz;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared
{
    public partial class AllowanceBatchQuickEntryForm : Form
    {
        #region Fields
        /// <summary>
        /// Owning allowance batch screen. It is read for supplier id and name, batch id,
        /// description and the groups option, and called back to refresh the item or detail, close
        /// quick entry, manage ignored groups and total the other active allowances.
        /// </summary>
        AllowanceBatch _parent;
        /// <summary>
        /// Holds the AppDb opened in btnSave_Click for the length of its using block. ValidateUpc
        /// opens its own connection instead of using this field.
        /// </summary>
        private AppDb _appDb = null;
        /// <summary>
        /// Price batch id chosen or created on the first successful save; 0 means none yet. With 0,
        /// Open Batch does nothing and Save looks the batch up by description. Clear does not reset
        /// it, so later saves keep adding to the same price batch.
        /// </summary>
        private int _qeBatchId = 0;
        WELVANIX.UI.DXFocusSelector _focusSelector = null;
        /// <summary>
        /// Allowance type key, "A" or "N", placed into leAllowanceType when the form is first
        /// shown.
        /// </summary>
        private string _defAllowType;
        #endregion

        #region Construction
        public AllowanceBatchQuickEntryForm(AllowanceBatch parent, string defAllowType)
		{
            InitializeComponent();
            _parent = parent;
            _defAllowType = defAllowType;
            _focusSelector = new WELVANIX.UI.DXFocusSelector(this);
		}
        #endregion

        #region Overrides
        /// <summary>
        /// Return and Escape are caught here before the focused control handles them. Escape asks
        /// the parent to close quick entry rather than closing this form itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Moving focus off the UPC box fires txtUpc_Leave, which validates the UPC and
                // asks the parent to refresh that item.
                if (txtUpc.ContainsFocus)
                {
                    // tab to next control since "CustomDisplayText" clobbers the upc entered.
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                {
                    // Return anywhere outside the UPC box acts as Save.
                    btnSave.PerformClick();
                    return true;
                }
            }
            if (keyData == Keys.Escape)
            {
                _parent.CloseQuickEntry();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Event Handlers
        #region Misc
        /// <summary>
        /// Fills both lookups before Shown assigns the default allowance type. The type source is a
        /// two-entry dictionary, so the populated columns are Key and Value. Key ("A" or "N")
        /// serves as both the shown and the stored value, and Value is captioned as the
        /// description.
        /// </summary>
        private void AllowanceBatchQuickEntryForm_Load(object sender, EventArgs e)
        {
            // set price method
            PriceMethodService ps = new PriceMethodService();
            lePriceMethod.Properties.DataSource = ps.GetForPriceBatch();
            lePriceMethod.ItemIndex = 0;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("A", "Allowance");
            dic.Add("N", "Net Cost");
            leAllowanceType.Properties.DataSource = dic;
            leAllowanceType.Properties.PopulateColumns();
            leAllowanceType.Properties.Columns["Value"].Caption = "Allowance Type";
            leAllowanceType.Properties.DisplayMember = "Key";
            leAllowanceType.Properties.ValueMember = "Key";
        }

        /// <summary>
        /// Assigning EditValue raises leAllowanceType_EditValueChanged. That enables the amount box
        /// or shows the net cost box to match the default type.
        /// </summary>
        private void AllowanceBatchQuickEntryForm_Shown(object sender, EventArgs e)
        {
            leAllowanceType.EditValue = _defAllowType;
            txtUpc.Focus();
        }
        #endregion

        #region Controls
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Stays inert until a save has chosen or created a price batch.
        /// </summary>
        private void btnOpenBatch_Click(object sender, EventArgs e)
        {
            if (_qeBatchId == 0) return;
            var pbArgs = new PriceBatchStartArgs(_qeBatchId);
            UIController.CreatePlugin(pbArgs);
        }

        /// <summary>
        /// Each validator shows its own error, focuses the offending field and returns false, so
        /// the first failure stops the save before anything is written. ValidatePricing also fills
        /// an empty deal qty with 1 before ValidateDealQty runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateUpc()) return;
            if (!ValidateAllowance()) return;
            if (!ValidatePricing()) return;
            if (!ValidateDealQty()) return;
            if (!ValidateCpn()) return;

            HideMessage();

            // Passed as the description argument of both SaveUnitOfWork calls below.
            string description = string.Format("{0} AB #{1}", _parent.supplierNameTextEdit.Text, _parent.Args.BatchId);

            using (AppDb adb = _appDb = new AppDb(App.Instance.Connection.NewConnection(), Text))
            {
                ProductBatchService pbs = new ProductBatchService();
                ProductService ps = new ProductService();
                SupplierProductService sps = new SupplierProductService();

                // get or create batch
                ProductBatchHeaderEntity batchHeader = null;

                // Two candidate price batch descriptions. For a description "Spring", supplier
                // "Fresh" and batch 42 they are "Spring.AB42" and "Fresh AB #42".
                string bhDesc = string.Format("{0}.AB{1:g0}", _parent.descriptionTextEdit.Text, _parent.Args.BatchId);
                string bhDesc2 = string.Format("{0} AB #{1:g0}", _parent.supplierNameTextEdit.Text, _parent.Args.BatchId);
                // The first save tries the dotted form, then the supplier form. Later saves load
                // the header by the stored id. A header with IsNew set stands for no match.
                if (_qeBatchId == 0)
                {
                    // try to get by description since new batches haven't been refreshed on the maintenance screen
                    batchHeader = pbs.GetByDescription(bhDesc);
                    if (batchHeader == null || batchHeader.IsNew) batchHeader = pbs.GetByDescription(bhDesc2);
                }
                else batchHeader = pbs.GetByBatchId(_qeBatchId);

                // No matching batch: the user picks an existing price batch from a list sorted
                // newest id first. Cancelling that offers to create a new batch, and declining
                // either prompt returns without writing anything.
                if (batchHeader.IsNew)
                {
                    // let the user choose an existing price batch
                    string sql = string.Format(
@"SELECT 
	BatchId
	,Description
	,StartDate
	,EndDate
	,TypeName
	,GroupName
FROM 
	ProductBatchHeader_View");
                    DataTable dt = SqlHelper.ExecuteDataTable(_appDb.Cn, CommandType.Text, sql);
                    dt.DefaultView.Sort = "BatchId DESC";
                    var gl = new GenericLookup("Add to Batch", "Choose a price batch to add the quick entry items to", dt, ParentForm);

                    DialogResult res = gl.Show();
                    int batchId = 0;
                    if (res == DialogResult.Cancel)
                    {
                        res = Messenger.AskYesNo("Create new price batch?", ParentForm);
                        if (res == DialogResult.No) return;

                        // create the new batch
                        using (NewPriceBatchForm npb = new NewPriceBatchForm(DateTime.Today, DateTime.Today, bhDesc2))
                        {
                            DialogResult pbRes = npb.ShowDialog(ParentForm);
                            if (pbRes != DialogResult.OK) return;
                            if (npb.BatchDescription == "") return;

                            UnitOfWork2 uow = new UnitOfWork2();

                            batchHeader = new ProductBatchHeaderEntity();
                            batchHeader.Description = npb.BatchDescription;
                            batchHeader.StartDate = npb.StartDate;
                            // DateTime.MinValue from the dialog means no end date, so EndDate is
                            // left unset.
                            if (npb.EndDate != DateTime.MinValue) batchHeader.EndDate = npb.EndDate;
                            batchHeader.StoreId = Settings.Shared.StoreNumber;
                            batchHeader.CreateTime = DateTime.Now;
                            batchHeader.ProductBatchTypeId = npb.ProductBatchTypeId;
                            // if this is a chain store and they don't use full batch control then release the batch right away
                            if (Settings.Licensing.StoreType == StoreType.ChainStore && !Settings.ChainStore.PriceBatch_FullBatchControl)
                                batchHeader.ReleasedTime = DateTime.Now;

                            uow.AddForSave(batchHeader);

                            // One store row is made for each store chosen in the dialog.
                            foreach (short s in npb.Stores)
                            {
                                ProductBatchStoreEntity bs = batchHeader.ProductBatchStore.AddNew();
                                bs.StoreId = s;
                                batchHeader.ProductBatchStore.Add(bs);
                            }

                            uow.AddCollectionForSave(batchHeader.ProductBatchStore);

                            // The header and its store rows are saved here in their own unit of
                            // work, ahead of any items, and the new header's BatchId is then read.
                            pbs.SaveUnitOfWork(uow, Name, description);

                            // regist the created bath id as a batchId
                            batchId = batchHeader.BatchId;
                        }
                    }
                    else
                    {
                        batchId = (int)gl._dr["BatchId"];
                    }
                    // reget the batch header
                    batchHeader = pbs.GetByBatchId(batchId);
                    _qeBatchId = batchHeader.BatchId;

                    // update the description
                    bhDesc2 = batchHeader.Description;
                }
                else
                {
                    _qeBatchId = batchHeader.BatchId;

                    // update the description
                    bhDesc2 = batchHeader.Description;
                }

                // Banner text such as "Price Batch: 1,234 / Spring.AB42", with the id formatted
                // with a thousands separator.
                qePriceBatchInfo.Text = string.Format("Price Batch: {0:n0} / {1}", _qeBatchId, bhDesc2);

                // This is the product UPC that ValidateUpc wrote back into EditValue.
                string upc = string.Format("{0}", txtUpc.EditValue);

                // check if it exists first time
                var bd = pbs.GetDetailByBatchIdUpc(_qeBatchId, upc);
                if (!bd.IsNew)
                {
                    ShowQeError(string.Format("Item already in price batch.", _qeBatchId));
                    txtUpc.SelectAll();
                    txtUpc.Focus();
                    return;
                }

                List<string> upcs = new List<string>();
                upcs.Add(upc);

                // With the parent's groups option on, the item's product groups minus the ignored
                // ones are offered. Cancel with Ignore adds the full, unfiltered group table to
                // the parent's ignore list. Otherwise the selected UPCs are appended after the
                // typed one.
                if (_parent.groupsCheckItem.Checked)
                {
                    ProductGroupService pgs = new ProductGroupService();
                    DataTable dtGroups = pgs.GetProductGroupsByUpc(upc, false, true, false, false);
                    DataTable dtGroups2 = _parent.RemoveIgnoredGroups(dtGroups);
                    if (dtGroups2.Rows.Count > 0)
                    {
                        using (SelectItemsByProductGroupForm dlg = new SelectItemsByProductGroupForm(dtGroups2, upc))
                        {
                            DialogResult res = dlg.ShowDialog(ParentForm);
                            if (res == DialogResult.Cancel)
                            {
                                if (dlg.Ignore) _parent.AddGroupsToIgnoreList(dtGroups);
                            }
                            else
                            {
                                // get any other items in selected groups to add to the batch
                                List<string> groupUpcs = dlg.GetSelectedUpcs();
                                if (groupUpcs.Count > 0) // yes there may be matching items
                                {
                                    foreach (string u in groupUpcs) upcs.Add(u);
                                }
                            }
                        }
                    }
                }

                UnitOfWork2 uow2 = new UnitOfWork2();

                // Collects one row for each UPC that is skipped; it is shown as an alert only when
                // it has rows.
                DataTable dtResults = new DataTable();
                dtResults.Columns.Add("Upc", Type.GetType("System.String"));
                dtResults.Columns.Add("Message", Type.GetType("System.String"));

                // For each UPC, the item is skipped if it is already in the allowance batch or not
                // carried by the supplier. Otherwise its allowance row is inserted first, and its
                // price detail is queued only if the item is not already in the price batch. So an
                // item already in the price batch still gets its allowance row, with a message
                // added.
                foreach (string u in upcs)
                {
                    AllowanceBatchDetail abd = _appDb.AllowanceBatchDetail.Get(_parent.Args.BatchId, u);
                    if (abd != null)
                    {
                        dtResults.Rows.Add(u, string.Format("Already exists in allowance batch id {0:n0}", _parent.Args.BatchId));
                        continue;
                    }

                    SupplierProductEntity sp = sps.GetByUpcSupplierId(u, string.Format("{0}", _parent.supplierIdButtonEdit.EditValue));
                    if (sp.IsNew)
                    {
                        dtResults.Rows.Add(u, string.Format("Item not assigned to Supplier {0}", _parent.supplierIdButtonEdit.EditValue));
                        continue;
                    }

                    // save the allowance batch
                    abd = new AllowanceBatchDetail
                    {
                        BatchId = _parent.Args.BatchId,
                        UPC = u,
                    };

                    decimal allowAmt = 0.0M;
                    decimal allowPct = 0.0M;
                    string allowType = string.Format("{0}", leAllowanceType.EditValue);
                    // Type "A" stores the typed amount and leaves the percent at 0.
                    if (allowType == "A")
                    {
                        allowAmt = decimal.Parse(txtAllowanceAmount.Text);
                    }
                    else
                    {
                        // get the allowance percentage and calculate net cost
                        // need to load all other allowances to deduct from product cost in order
                        // to use a NET cost amount
                        allowPct = decimal.Parse(txtAllowancePercent.Text);
                        // Amount = product cost minus the parent's other active allowances minus
                        // the entered value. For example, cost 10.00, other allowances 1.50 and an
                        // entered 6.00 give 2.50. The entered value is also stored as
                        // AllowancePercent.
                        decimal otherAllowAmts = _parent.GetOtherActiveAllowances(StringUtils.ExpandUpc(u));
                        allowAmt = sp.ProductCost - otherAllowAmts - allowPct;
                    }
                    abd.AllowanceType = allowType;
                    abd.AllowanceAmount = allowAmt;
                    abd.AllowancePercent = allowPct;
                    abd.StoreId = Settings.Shared.StoreNumber;
                    abd.CommonDealType = 0.0M;
                    abd.AllowanceThreshold = 1;
                    _appDb.AllowanceBatchDetail.Insert(abd);

                    // save the price batch
                    // check if it exists first time
                    bd = pbs.GetDetailByBatchIdUpc(_qeBatchId, u);
                    if (!bd.IsNew)
                    {
                        dtResults.Rows.Add(u, string.Format("Already exists in price batch id {0:n0}", _qeBatchId));
                        continue;
                    }
                    bd = new ProductBatchDetailEntity(u, _qeBatchId);
                    bd.BatchPriceMethod = lePriceMethod.Text;
                    // A null special price becomes 0.
                    bd.BatchSpecialPrice = MathUtils.IfNull(qeBatchSpecialPriceTextEdit.EditValue, 0.0M);

                    // if the price is 0 and DefaultToNormalPriceWhenItemAddedToBatch is true
                    // then get the normal price and set as the price batch item and the deal qty
                    if (bd.BatchSpecialPrice == 0.0M && Settings.Shared.DefaultToNormalPriceWhenItemAddedToBatch)
                    {
                        ProductPriceEntity ppe = ps.GetProductPriceEntity(u, "N");
                        if (!ppe.IsNew)
                        {
                            bd.BatchSpecialPrice = ppe.Price;
                            bd.BatchDealQty = ppe.DealQty;
                        }
                    }
                    else bd.BatchDealQty = MathUtils.IfNull(qeBatchDealQtyTextEdit.EditValue, (short)1);

                    // The MP group is kept for every method except "A", and the deal price only
                    // for "C", "D" and "E". Any other method stores 0.
                    bd.BatchMultiPriceGroup = 0;
                    if (lePriceMethod.Text != "A") bd.BatchMultiPriceGroup = MathUtils.IfNull(qeMpGroupTextEdit.EditValue, (short)0);
                    bd.BatchDealPrice = 0.0M;
                    if (lePriceMethod.Text == "C" || lePriceMethod.Text == "D" || lePriceMethod.Text == "E") bd.BatchDealPrice = MathUtils.IfNull(qeBatchDealPriceTextEdit.EditValue, 0.0M);

                    if (txtCoupon.Text != "")
                    {
                        // The coupon field holds up to 5 digits and is padded to 13. "123" becomes
                        // "0000000000123", and parsing that gives PromoCode 123.
                        bd.CouponUpc = txtCoupon.Text.PadLeft(13, '0');
                        bd.PromoCode = int.Parse(bd.CouponUpc);
                    }

                    uow2.AddForSave(bd);
                }

                // All queued price details are saved in one unit of work. The allowance rows
                // inserted in the loop are not part of it. On failure the exception is handled and
                // the form skips the results, refresh and clear.
                ServiceResult res2 = pbs.SaveUnitOfWork(uow2, Name, description);
                if (!res2.Successful)
                {
                    WinFormExceptionHandler.HandleException(res2.Exception);
                    return;
                }

                if (dtResults.Rows.Count > 0) // load results grid
                {
                    GenericReportArgs args = new GenericReportArgs("Quick Entry Results", dtResults);
                    UIController.ShowAlertWindow("Quick Entry Results", string.Format("{0:n0} message(s)", dtResults.Rows.Count), args);
                }

                // refresh price batch detail
                _parent.RefreshDetail();
                
                // Sticky clears only the UPC, so the same pricing and allowance entries carry over
                // to the next item. Otherwise every entry field is reset.
                if (chkSticky.Checked)
                {
                    txtUpc.EditValue = null;
                    txtUpc.Focus();
                }
                else Clear();
            }
        }

        /// <summary>
        /// ShowCouponDetails sets Tag to the full coupon UPC; it stays empty until a coupon has
        /// been found.
        /// </summary>
        private void hlCoupon_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (hlCoupon.Tag != null && hlCoupon.Tag.ToString() != "")
            {
                var args = new CouponMaintStartArgs(hlCoupon.Tag.ToString());
                UIController.CreatePlugin(args);
            }
        }

        /// <summary>
        /// "A" enables the amount box and "N" shows the net cost label and box. Any other value
        /// disables the first and hides the second. Values already typed are kept.
        /// </summary>
        private void leAllowanceType_EditValueChanged(object sender, EventArgs e)
        {
            string allowType= string.Format("{0}", leAllowanceType.EditValue);
            txtAllowanceAmount.Enabled = allowType == "A";
            lblAllowancePercent.Visible = txtAllowancePercent.Visible = allowType == "N";
        }

        /// <summary>
        /// Both optional fields are disabled first, so switching back to a plain method leaves them
        /// off. "B" enables only the MP group, and "C", "D" and "E" enable both. Existing values
        /// are not cleared.
        /// </summary>
        private void lePriceMethod_EditValueChanged(object sender, EventArgs e)
        {
            object d = lePriceMethod.EditValue;
            string pm = string.Format("{0}", d);
            // field enabling first
            qeMpGroupTextEdit.Enabled = false;
            qeBatchDealPriceTextEdit.Enabled = false;
            switch (pm)
            {
                default:
                    // NORMAL
                    break;
                case "B":
                    // MULTI
                    qeMpGroupTextEdit.Enabled = true;
                    break;
                case "C":
                // N FOR $
                case "D":
                // N / $
                case "E":
                    // BUY X, GET 1 FREE
                    qeMpGroupTextEdit.Enabled = true;
                    qeBatchDealPriceTextEdit.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// An empty box is skipped, so tabbing through without typing raises no error. A valid
        /// entry hides any shown error.
        /// </summary>
        private void txtAllowanceAmount_Leave(object sender, EventArgs e)
        {
            if (txtAllowanceAmount.Text == "") return;
            if (!ValidateAllowance()) return;
            HideMessage();
        }

        private void txtAllowancePercent_Leave(object sender, EventArgs e)
        {
            if (txtAllowancePercent.Text == "") return;
            if (!ValidateAllowance()) return;
            HideMessage();
        }

        /// <summary>
        /// HQ stores get a dedicated coupon dialog, and other stores get the generic lookup. Either
        /// one yields a full coupon UPC.
        /// </summary>
        private void txtCoupon_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            using (new CursorChanger())
            {
                ProductService ps = new ProductService();
                DataTable dt = null;
                string cpnUpc = string.Empty;
                if (Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    dt = ps.GetAllCouponsForHq();
                    using (CydeRex.Hq.CpnLookupForm gl =
                        new CydeRex.Hq.CpnLookupForm("All Coupons", "Select a coupon to edit", dt))
                    {
                        DialogResult rc = gl.ShowDialog(this);
                        if (rc == DialogResult.Cancel || string.IsNullOrEmpty(gl.SelectedCpnUpc)) return;
                        cpnUpc = gl.SelectedCpnUpc;
                    }
                }
                else
                {
                    dt = ps.GetAllCoupons();
                    GenericLookup gl = new GenericLookup("Coupons", "Select a coupon", dt, ParentForm);
                    DialogResult rc = gl.Show();
                    if (rc == DialogResult.Cancel) return;

                    cpnUpc = (string)gl._dr["CouponUpc"];
                }

                // Only the last 5 digits go into the box, to match its mask; "0000000012345" shows
                // as "12345". The full UPC goes to ShowCouponDetails.
                txtCoupon.EditValue = StringUtils.Right(cpnUpc, 5);
                ShowCouponDetails(cpnUpc);
            }
        }

        /// <summary>
        /// Changes only the shown text. EditValue keeps the raw digits, and an empty value keeps
        /// the default display.
        /// </summary>
        private void txtUpc_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            string upc = string.Format("{0}", e.Value);
            if (upc != string.Empty) e.DisplayText = StringUtils.FormatUpc(upc);
        }

        /// <summary>
        /// An empty box is skipped. A valid UPC hides any error and has the parent refresh its view
        /// of that item, using the product UPC that ValidateUpc stored.
        /// </summary>
        private void txtUpc_Leave(object sender, EventArgs e)
        {
            if (txtUpc.Text == "") return;
            if (!ValidateUpc()) return;
            HideMessage();

            string upc = string.Format("{0}", txtUpc.EditValue);

            _parent.RefreshItem(upc);
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// A close by the user is cancelled and handed to the parent's CloseQuickEntry. Closes for
        /// any other reason go ahead.
        /// </summary>
        private void AllowanceBatchQuickEntryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                _parent.CloseQuickEntry();
            }
        }

        /// <summary>
        /// Leaves the allowance type, the net cost box, the sticky flag and _qeBatchId as they are.
        /// The price method goes back to the first entry.
        /// </summary>
        private void Clear()
        {
            txtUpc.EditValue = null;
            txtAllowanceAmount.Text = "";
            lePriceMethod.ItemIndex = 0;
            qeBatchSpecialPriceTextEdit.Text = "";
            qeBatchDealQtyTextEdit.Text = "";
            qeMpGroupTextEdit.Text = "";
            qeBatchDealPriceTextEdit.Text = "";
            txtCoupon.Text = "";
            hlCoupon.EditValue = null;
            HideMessage();
            txtUpc.Focus();
        }

        private void HideMessage()
        {
            qeInfoLabel.Visible = false;
        }

        private void SetQeSaveEnabled(bool enabled)
        {
            btnSave.Enabled = enabled;
        }

        /// <summary>
        /// Uses the product's first price row of type "C", giving a link text such as "12345: 1.00,
        /// A, Limit 1". If the product or that row is missing, the link text and Tag are left
        /// unchanged.
        /// </summary>
        private void ShowCouponDetails(string couponUpc)
        {
            ProductService ps = new ProductService();
            ProductEntity pe = ps.GetProductByUpcWithAllDetails(couponUpc);
            if (!pe.IsNew)
            {
                List<int> idxs = pe.ProductPrice.FindMatches(ProductPriceFields.PriceType == "C");
                if (idxs.Count > 0)
                {
                    ProductPriceEntity ppe = pe.ProductPrice[idxs[0]];
                    hlCoupon.Text = string.Format("{0}: {1:n2}, {2}, Limit {3}", StringUtils.Right(pe.Upc, 5), ppe.Price, ppe.PriceMethod, ppe.DealQty);
                    hlCoupon.Tag = pe.Upc;
                }
            }
        }

        private void ShowQeError(string message)
        {
            qeInfoLabel.Text = message;
            qeInfoLabel.BackColor = System.Drawing.Color.Red;
            qeInfoLabel.ForeColor = System.Drawing.Color.White;
            qeInfoLabel.Visible = true;
        }

        /// <summary>
        /// Only a literal zero is rejected. An empty value cannot reach this check from Save,
        /// because ValidatePricing has already set it to 1.
        /// </summary>
        private bool ValidateDealQty()
        {
            if (qeBatchDealQtyTextEdit.Text == "0" || qeBatchDealQtyTextEdit.Text == "00")
            {
                ShowQeError("Invalid deal qty.");
                qeBatchDealQtyTextEdit.Focus();
                qeBatchDealQtyTextEdit.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// An empty coupon passes. Otherwise the 13-digit padded UPC is checked by the service, and
        /// its first message is shown, or a generic one when it gives none.
        /// </summary>
        private bool ValidateCpn()
        {
            if (txtCoupon.Text != "")
            {
                string upc = txtCoupon.Text.PadLeft(13, '0');
                ProductService ps = new ProductService();
                ServiceResult cRes = ps.IsValidCouponItem(upc);
                if (!cRes.Successful)
                {
                    if (cRes.Messages.Count > 0) ShowQeError(cRes.Messages[0]);
                    else ShowQeError("Invalid coupon.");

                    txtCoupon.Focus();
                    txtCoupon.SelectAll();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false without any message when no control is active or the parent has no
        /// supplier, and leaves Save as it was. The lookup uses the expanded UPC and fails when
        /// there is no product or no supplier-product row for this supplier.
        /// </summary>
        private bool ValidateUpc()
        {
            if (ActiveControl == null) return false;

            string supId = StringUtils.IfNull(_parent.supplierIdButtonEdit.EditValue, "");
            if (supId == "") return false;

            // get the product
            string upc = StringUtils.ExpandUpc(string.Format("{0}", txtUpc.EditValue));
            ProductService ps = new ProductService();
            ProductEntity pe = ps.GetProductByUpcSupplierId(upc, supId);
            if (pe.IsNew)
            {
                ShowQeError("Not on file.");
                SetQeSaveEnabled(false);
                txtUpc.Focus();
                txtUpc.SelectAll();
                return false;
            }
            else if (pe.SupplierProduct.Count == 0)
            {
                ShowQeError("Wrong supplier");
                SetQeSaveEnabled(false);
                txtUpc.Focus();
                txtUpc.SelectAll();
                return false;
            }

            // see if item already belongs to this batch
            using (AppDb adb = new AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                // This check uses the allowance batch only; price batch membership is checked at
                // save time.
                AllowanceBatchDetail abd = adb.AllowanceBatchDetail.Get(_parent.Args.BatchId, upc);
                if (abd != null)
                {
                    ShowQeError("Item already in allowance batch.");
                    SetQeSaveEnabled(false);
                    return false;
                }

                // set hidden upc and do not clear them since the form is non modal and can be tabbed away from
                txtUpc.EditValue = pe.Upc;

                SetQeSaveEnabled(true);

                return true;
            }
        }

        /// <summary>
        /// Only the branch matching the allowance type can enable Save, and any other type disables
        /// it. Both branches reject empty, unparseable, zero or negative input such as "0.00", and
        /// focus the field at fault.
        /// </summary>
        private bool ValidateAllowance()
        {
            switch (string.Format("{0}", leAllowanceType.EditValue))
            {
                case "A":
                    // if allowance then check against the allowance amount
                    if (txtAllowanceAmount.Text == "")
                    {
                        SetQeSaveEnabled(false);
                        ShowQeError("Enter allowance amount");
                        txtAllowanceAmount.Focus();
                        return false;
                    }

                    decimal d;
                    if (!decimal.TryParse(txtAllowanceAmount.Text, out d) || d <= 0)
                    {
                        ShowQeError("Zero or negative value not allowed.");
                        SetQeSaveEnabled(false);
                        txtAllowanceAmount.Focus();
                        txtAllowanceAmount.SelectAll();
                        return false;
                    }
                    SetQeSaveEnabled(true);

                    return true;

                case "N":
                    // if net cost then check against the percent then check against the product cost
                    if (txtAllowancePercent.Text == "")
                    {
                        SetQeSaveEnabled(false);
                        ShowQeError("Enter net cost");
                        txtAllowancePercent.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(txtAllowancePercent.Text, out d) || d <= 0)
                    {
                        ShowQeError("Zero or negative net cost not allowed.");
                        SetQeSaveEnabled(false);
                        txtAllowancePercent.Focus();
                        txtAllowancePercent.SelectAll();
                        return false;
                    }
                    SetQeSaveEnabled(true);

                    return true;
            }
            SetQeSaveEnabled(false);
            return false;
        }

        /// <summary>
        /// A blank special price fails to parse and shows "Invalid price.", so a price must always
        /// be entered. A blank deal qty is set to 1 here, as a short.
        /// </summary>
        private bool ValidatePricing()
        {
            bool success = decimal.TryParse(qeBatchSpecialPriceTextEdit.Text, out decimal amt);
            if (!success)
            {
                ShowQeError("Invalid price.");
                qeBatchSpecialPriceTextEdit.Focus();
                qeBatchSpecialPriceTextEdit.SelectAll();
                return false;
            }
            else
            {
                // set deal quantity to 1 when it is empty
                if (qeBatchDealQtyTextEdit.EditValue == null || qeBatchDealQtyTextEdit.Text == "") qeBatchDealQtyTextEdit.EditValue = (short)1;
            }

            return true;
        }
        #endregion
    }
}
