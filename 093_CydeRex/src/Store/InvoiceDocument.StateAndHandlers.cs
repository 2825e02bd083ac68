using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

using CydeRex.Data.AppDb;
using CydeRex.Reports;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Store.Args;

namespace CydeRex.Store
{
	/// <summary>
	/// The receiving document's start, state and the handlers its designer wires: header edits mark the
	/// document dirty, the toolbar saves, closes, reopens, prints, recalculates and deletes it, and the
	/// list tab and allowance panel are filled for the document's supplier.
	/// </summary>
	public partial class InvoiceDocument : PluginModule
	{
		/// <summary>Document status codes (the status editor's items).</summary>
		private enum ReceivingStatus { Open = 1, Completed = 2, Reconciled = 3, AtHq = 4 }

		/// <summary>Document type codes (the doc type editor's items): an invoice receives, a return sends back.</summary>
		private enum DocumentTypes { Invoice = 1, Return = 2 }

		private ReceivingDocumentArgs _args;
		private bool _adjustCost;
		private bool _isTotalsOnly;
		private decimal _defaultTotalsOnlyMarkup;
		private bool _allowKeyEntryOfItem = true;
		private bool _readOnly;
		private bool _deletingDocument;
		private bool _promptTransferListQty;
		private GridColumn _firstFocusColumn;

		public InvoiceDocument()
		{
			InitializeComponent();
		}

		public InvoiceDocument(ReceivingDocumentArgs args) : this()
		{
			Args = args;
		}

		public new ReceivingDocumentArgs Args
		{
			get { return _args; }
			set { base.Args = _args = value; }
		}

		public override bool IsAlreadyHandling(StartArgs args)
		{
			return args.Equals(Args);
		}

		private string GetFocusedUpc()
		{
			if (!itemGridView.IsDataRow(itemGridView.FocusedRowHandle)) return string.Empty;
			return string.Format("{0}", itemGridView.GetFocusedRowCellValue(colUpc));
		}

		private string GetItemListFocusedUpc()
		{
			if (!listGridView.IsDataRow(listGridView.FocusedRowHandle)) return string.Empty;
			return string.Format("{0}", listGridView.GetFocusedRowCellValue(colListUpc));
		}

		/// <summary>The allowances of the supplier on the item that are in effect on the invoice date.</summary>
		private void RefreshAllowances(string upc)
		{
			using (AppDb db = new AppDb(this.NewConnection(), this.Name))
				allowanceGrid.DataSource = db.AllowanceBatchDetail.FindForInvoice(upc, $"{supplierGridLookupEdit.EditValue}", invoiceDateDateEdit.DateTime);
		}

		/// <summary>
		/// Fills the gross margin of each totals-only line from its cost and retail, the inverse of
		/// retail = cost / (1 - gross); a line without a retail has no gross.
		/// </summary>
		private void RecalcGross(ref DataSet ds)
		{
			DataTable dt = ds.Tables[0];
			foreach (DataRow row in dt.Rows)
			{
				decimal cost = MathUtils.IfNull(row[colTotalsOnlyCost.FieldName], 0.0M);
				decimal retail = MathUtils.IfNull(row[colTotalsOnlyRetail.FieldName], 0.0M);
				if (retail == 0.0M) row["totals_only_gross"] = DBNull.Value;
				else row["totals_only_gross"] = Math.Round(1 - cost / retail, 4);
			}
			dt.AcceptChanges();
		}

		private void DeleteSelectedRows()
		{
			int count = itemGridView.SelectedRowsCount;
			if (count == 0) return;
			if (Messenger.AskYesNo(string.Format("Delete {0:n0} selected line(s)?", count), this.ParentForm) != DialogResult.Yes) return;
			itemGridView.DeleteSelectedRows();
			this.IsDirty = true;
		}

		/// <summary>Saves after asking, when there are changes; false when the user cancels or the save fails.</summary>
		private bool SaveIfDirty()
		{
			if (!this.IsDirty) return true;
			DialogResult answer = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
			if (answer == DialogResult.Cancel) return false;
			if (answer == DialogResult.No) return true;
			return SaveDocument();
		}

		private void SetStatus(ReceivingStatus status)
		{
			orderStatusImageComboBoxEdit.EditValue = (int)status;
			if (SaveDocument()) RefreshData();
		}

		/// <summary>The list tab: the supplier's receivable items, with list quantities to key in.</summary>
		private void RefreshList()
		{
			DataTable dt = new ProductService().GetReceivableProductsBySupplierId($"{supplierGridLookupEdit.EditValue}");
			dt.Columns.Add("ListCases", typeof(int));
			dt.Columns.Add("ListUnits", typeof(short));
			dt.Columns.Add("ListWeight", typeof(decimal));
			listGrid.DataSource = dt;
		}

		private void AnyHeaderEdit_Changed()
		{
			this.IsDirty = true;
		}

		private void MoveNextOnEnter(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return) return;
			e.Handled = true;
			this.SelectNextControl((Control)sender, true, true, true, true);
		}

		#region Module events
		private void InvoiceDocument_Load(object sender, EventArgs e)
		{
			itemGridView.FocusedColumn = colUpc;
		}

		private void InvoiceDocument_RestoreUISettings(object sender, EventArgs e)
		{
			RefreshLookups();
			RefreshData();
			itemGrid.Focus();
		}

		private void InvoiceDocument_Enter(object sender, EventArgs e)
		{
			itemGrid.Focus();
		}

		private void InvoiceDocument_Closing(object sender, CancelEventArgs e)
		{
			if (_promptTransferListQty && !_readOnly
				&& Messenger.AskYesNo("Transfer the list quantities to the invoice?", this.ParentForm) == DialogResult.Yes)
			{
				TransferListQtysToInvoice();
				this.IsDirty = true;
			}
			if (!SaveIfDirty()) e.Cancel = true;
		}
		#endregion

		#region Header editors
		private void supplierUnitCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void supplierCasesCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void supplierWeightCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void supplierCostCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void supplierCostCalcEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) => AnyHeaderEdit_Changed();
		private void returnUnitCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void chargeValueCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void dealValueCalcEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void chargeTypeGridLookupEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void dealTypeGridLookupEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void orderStatusImageComboBoxEdit_EditValueChanged(object sender, EventArgs e) => AnyHeaderEdit_Changed();
		private void orderStatusImageComboBoxEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) => AnyHeaderEdit_Changed();

		private void returnUnitCalcEdit_KeyDown(object sender, KeyEventArgs e) => MoveNextOnEnter(sender, e);
		private void chargeValueCalcEdit_KeyDown(object sender, KeyEventArgs e) => MoveNextOnEnter(sender, e);
		private void dealValueCalcEdit_KeyDown(object sender, KeyEventArgs e) => MoveNextOnEnter(sender, e);
		private void supplierWeightCalcEdit_KeyDown(object sender, KeyEventArgs e) => MoveNextOnEnter(sender, e);

		private void chargeTypeGridLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// clear the charge type
			if (e.Button.Index == 1) chargeTypeGridLookupEdit.EditValue = DBNull.Value;
		}

		private void dealTypeGridLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// clear the deal type
			if (e.Button.Index == 1) dealTypeGridLookupEdit.EditValue = DBNull.Value;
		}

		private void colChargeTypeGridLookupEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1) ((BaseEdit)sender).EditValue = DBNull.Value;
		}

		private void colDealTypeGridLookupEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1) ((BaseEdit)sender).EditValue = DBNull.Value;
		}
		#endregion

		#region List tab and allowances
		private void tabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Entering the list shows the invoice's quantities on it; leaving it offers to take the
			// list's quantities back to the invoice.
			if (e.Page == listTab)
			{
				if (listGrid.DataSource == null) RefreshList();
				TransferInvoiceQtysToList();
				_promptTransferListQty = false;
			}
			else if (e.PrevPage == listTab && _promptTransferListQty
				&& Messenger.AskYesNo("Transfer the list quantities to the invoice?", this.ParentForm) == DialogResult.Yes)
			{
				TransferListQtysToInvoice();
				this.IsDirty = true;
			}
		}

		private void listGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (_readOnly) { e.Cancel = true; return; }
			bool byWeight = BooleanUtils.IfNull(listGridView.GetFocusedRowCellValue(colListRecvByWgt), false);
			// Weighed items take a weight, the others cases and units.
			if (listGridView.FocusedColumn == colListWgt && !byWeight) e.Cancel = true;
			if ((listGridView.FocusedColumn == colListCases || listGridView.FocusedColumn == colListUnits) && byWeight) e.Cancel = true;
		}

		private void transferQtysButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			listGridView.CloseEditor();
			listGridView.UpdateCurrentRow();
			TransferListQtysToInvoice();
			this.IsDirty = true;
			tabs.SelectedTabPage = itemsTab;
		}

		private void allowanceGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (e.RowHandle < 0) return;
			// An allowance that ends before today is shown greyed.
			object end = allowanceGridView.GetRowCellValue(e.RowHandle, gcAllowEndDate);
			if (end is DateTime endDate && endDate.Date < DateTime.Today) e.Appearance.ForeColor = Color.Gray;
		}

		private void allowanceGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// A percent allowance shows its percent, an amount allowance nothing in that column.
			if (e.Column == gcAllowancePercent)
				e.DisplayText = MathUtils.IfNull(e.Value, 0.0M) == 0.0M ? "" : string.Format("{0:0.##}%", e.Value);
		}

		private void riAllowBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			UIController.CreatePlugin(new AllowanceBatchStartArgs((int)e.EditValue, GetFocusedUpc(), AllowBatchAction.Focus), false);
		}

		private void refreshAllowancesButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			string upc = GetFocusedUpc();
			if (upc == string.Empty) return;
			RefreshAllowances(upc);
		}

		/// <summary>A new batch of the document's supplier (as the supplier screen makes it), opened on the focused item.</summary>
		private void NewBatch(VendorBatchType batchType)
		{
			string upc = GetFocusedUpc();
			using (var prompt = new NewBatchPromptForm(batchType, $"{supplierGridLookupEdit.EditValue}"))
			{
				if (prompt.ShowDialog(ParentForm) != DialogResult.OK) return;
				if (prompt.SupplierId == string.Empty || prompt.BatchDescription == string.Empty) return;
				using (var db = new AppDb(this.NewConnection(), this.Name))
				{
					if (batchType == VendorBatchType.CostBatch)
					{
						int batchId = db.CostBatchHeader.Insert(new CostBatchHeader
						{
							StoreId = Settings.Shared.StoreNumber,
							SupplierId = prompt.SupplierId,
							Description = prompt.BatchDescription,
							StartDate = prompt.StartDate
						});
						UIController.CreatePlugin(new CostBatchStartArgs(batchId, upc, CostBatchAction.AddOrFocus));
					}
					else
					{
						int batchId = db.AllowanceBatchHeader.Insert(new AllowanceBatchHeader
						{
							StoreId = Settings.Shared.StoreNumber,
							Description = prompt.BatchDescription,
							SupplierId = prompt.SupplierId,
							AllowanceStartDate = prompt.StartDate,
							AllowanceEndDate = prompt.EndDate,
							HostCreated = false,
							HostKey = ""
						});
						UIController.CreatePlugin(new AllowanceBatchStartArgs(batchId, upc, AllowBatchAction.AddOrFocus));
					}
				}
			}
		}

		private void newAllowanceBatchButton_ItemClick(object sender, ItemClickEventArgs e) => NewBatch(VendorBatchType.AllowanceBatch);

		private void newCostBatchButton_ItemClick(object sender, ItemClickEventArgs e) => NewBatch(VendorBatchType.CostBatch);

		private void addToExistingBatchButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			string upc = GetFocusedUpc();
			if (upc == string.Empty) return;
			DataTable batches = new DataTable();
			batches.Columns.Add("BatchId", typeof(int));
			batches.Columns.Add("Description", typeof(string));
			batches.Columns.Add("StartDate", typeof(DateTime));
			batches.Columns.Add("EndDate", typeof(DateTime));
			using (var db = new AppDb(this.NewConnection(), this.Name))
			{
				// the supplier's batches that have not ended
				foreach (var h in db.AllowanceBatchHeader.Where("SupplierId=@p1 and AllowanceEndDate>=@p2", new { p1 = $"{supplierGridLookupEdit.EditValue}", p2 = DateTime.Today }))
					batches.Rows.Add(h.BatchId, h.Description, h.AllowanceStartDate, h.AllowanceEndDate);
			}
			var lookup = new GenericLookup("Add to Allowance Batch", "Pick the batch to add the item to.", batches, this.ParentForm);
			if (lookup.Show() == DialogResult.Cancel) return;
			UIController.CreatePlugin(new AllowanceBatchStartArgs((int)lookup._dr["BatchId"], upc, AllowBatchAction.AddOrFocus));
		}
		#endregion

		#region Toolbar
		private void closeButton_ItemClick(object sender, ItemClickEventArgs e) => this.Close();

		private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (SaveDocument()) RefreshData();
		}

		private void closeDocButton_ItemClick(object sender, ItemClickEventArgs e) => SetStatus(ReceivingStatus.Completed);

		private void reOpenButton_ItemClick(object sender, ItemClickEventArgs e) => SetStatus(ReceivingStatus.Open);

		private void newRowButton_ItemClick(object sender, ItemClickEventArgs e) => StartNewRow();

		private void bbiAudit_ItemClick(object sender, ItemClickEventArgs e)
		{
			UIController.CreatePlugin(new AuditTrailArgs(AuditType.Receiving, string.Format("{0:g0}", Args.ReceiveId)));
		}

		/// <summary>Adds a line by picking one of the supplier's receivable items.</summary>
		private void searchButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			DataTable items = new ProductService().GetReceivableProductsBySupplierId($"{supplierGridLookupEdit.EditValue}");
			var lookup = new GenericLookup("Add by Search", "Pick the item to receive.", items, this.ParentForm);
			if (lookup.Show() == DialogResult.Cancel) return;
			StartNewRow(string.Format("{0}", lookup._dr["upc"]));
		}

		private void printButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!SaveIfDirty()) return;
			using (new CursorChanger())
			{
				ReceivingReport report = new ReceivingReport();
				report.DataSource = new ReceivingService(Name).GetReceivingReportDataset(Args.ReceiveId, Args.ReceiveStoreId);
				report.CreateDocument();
				var form = new PrintPreviewRibbonFormEx();
				form.PrintingSystem = report.PrintingSystem;
				form.ShowDialog();
			}
		}

		private void recalcButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (SaveDocument(true)) RefreshData();
		}

		private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!SaveIfDirty()) return;
			RefreshData();
		}

		/// <summary>
		/// Makes the system cost match the supplier's: a supplier total below the system's is taken as
		/// a header deal, one above it as a header charge.
		/// </summary>
		private void adjustInFavor_ItemClick(object sender, ItemClickEventArgs e)
		{
			decimal sysCost = MathUtils.IfNull(totalCostCalcEdit.EditValue, 0.0M) + chargeValueCalcEdit.Value - dealValueCalcEdit.Value;
			decimal difference = supplierCostCalcEdit.Value - sysCost;
			if (difference == 0.0M) return;
			if (Messenger.AskYesNo(string.Format("Adjust the document by {0:n2} so the totals match?", difference), this.ParentForm) != DialogResult.Yes) return;
			if (difference < 0.0M) dealValueCalcEdit.EditValue = dealValueCalcEdit.Value - difference;
			else chargeValueCalcEdit.EditValue = chargeValueCalcEdit.Value + difference;
			if (SaveDocument()) RefreshData();
		}

		private void deleteRowButton_ItemClick(object sender, ItemClickEventArgs e) => DeleteSelectedRows();

		private void deleteInvoiceButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (Messenger.AskYesNo(string.Format("Delete document {0:n0}?", Args.ReceiveId), this.ParentForm) != DialogResult.Yes) return;
			if (!new ReceivingService(Name).CanDelete(Args.ReceiveId, (int)orderStatusImageComboBoxEdit.EditValue))
			{
				Messenger.Warn("This document can no longer be deleted.", this.ParentForm);
				return;
			}
			_deletingDocument = true;
			using (var db = new AppDb(this.NewConnection(), this.Name))
			{
				if ((int)docTypeImageComboEdit.EditValue == (int)DocumentTypes.Invoice) db.ReceiveDetail.Delete(Args.ReceiveId, Args.ReceiveStoreId);
				else db.ReturnDetail.Delete(Args.ReceiveId, Args.ReceiveStoreId);
				db.ReceiveHeader.Delete(Args.ReceiveId, Args.ReceiveStoreId);
			}
			this.IsDirty = false;
			_promptTransferListQty = false;
			this.Close();
		}
		#endregion
	}
}
