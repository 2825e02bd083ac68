using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.UI;

using CydeRex.Data.AppDb;
using CydeRex.Reports;
using CydeRex.Shared;
using static CydeRex.Settings;
using CydeRex.Store.Args;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Biz;


namespace CydeRex.Store
{
	[CaptionAttribute("Invoice", "Invoices")]
	[SmallImageAttribute("cube_red")]
	[SecurityRoleAttribute("Receiving")]
	[ProhibitAutoStartAttribute]
	[StartArgsType(typeof(ReceivingDocumentArgs))]
	public partial class InvoiceDocument : PluginModule
	{
		#region Nested GridLookupEdit Events
		private void departmentGridLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// clear department
			if (e.Button.Index == 1)
				departmentGridLookupEdit.EditValue = DBNull.Value;
		}

		private void departmentGridLookupEdit_EditValueChanged(object sender, EventArgs e)
		{
			DataTable dt = itemGrid.DataSource as DataTable;
			if (dt == null) return;
			foreach (DataRow dr in dt.Rows)
			{
				if (dr.RowState == DataRowState.Deleted) continue;
				// Assigning a column to itself marks every live row as Modified, so the next save
				// writes all rows again after the department changes. Deleted rows are skipped
				// because reading their values throws.
				dr[0] = dr[0];  // force rowstate to be update
			}
			// force the save
			this.IsDirty = true;
		}
		#endregion

		#region Nested Timers
		private void focusedRowChangedTimer_Tick(object sender, EventArgs e)
		{
			// added a delay to the focused row (resizing the item info panel)
			// was causing the new row screen to "jog" left (or right)
			focusedRowChangedTimer.Enabled = false;
			RefreshItemControls();
		}
		#endregion
		#region Nested DateEdit Events
		private void invoiceDateDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

		private void invoiceDateDateEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
			e.ErrorText = string.Format("Invoice Date '{0:MM/dd/yyyy}' is not valid.", e.Value);
		}
		private void invoiceDateDateEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// this is the first code to fire when the value of the control has been changed
			//  ** note we are prohibited from selecting a date in the future
			this.IsDirty = true;
		}
		private void invoiceDateDateEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// there are some instances where the control gets saved before anything has been touched
			// eg. loading a portion of the grid, plugin may raise an on-load event, if this happens
			//     this function will fire, and we cancel the execution
			if (!this.IsDirty) return;

			// make sure we have a date set for the invoice date
			if (invoiceDateDateEdit.EditValue == null || invoiceDateDateEdit.EditValue == DBNull.Value)
			{
				e.Cancel = true; return;
			}

			// restrict dates that are in the future
			if (invoiceDateDateEdit.DateTime.Date > DateTime.Today)
			{
				e.Cancel = true; return;
			}

			if (invoiceDateDateEdit.DateTime.Date < DateTime.Today)
			{
				var today = DateTime.Today;
				TimeSpan duration = today.Subtract(invoiceDateDateEdit.DateTime.Date);
				// back dated document threshold is a store parameter
				if (duration.TotalDays > CydeRex.Settings.Store.Receiving_BackDatedInvoiceThreshold)
				{
					DialogResult dr = Messenger.AskYesNo("Are you absolutely sure you want to create a back-dated document?", Application.ProductName, this.ParentForm);
					if (dr == DialogResult.No)
					{ e.Cancel = true; }
					else
					{ /* do nothing */ }
				}
				else
				{ /* our threshold has not been exceeded */ }
			}
		}
		#endregion
		#region Nested TextEdit Events
		private void invoiceNumberTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

		private void invoiceNumberTextEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			// check for blank invoice
			if (string.IsNullOrEmpty((string)e.Value))
			{
				e.ErrorText = "Invoice number is a required field.";
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
			}
			else
			{

				// "Invalid Value" is the editor's generic message, so it gets the friendlier text;
				// any other exception message is shown to the user.
				if (e.Exception != null && e.Exception.Message != "Invalid Value")
					e.ErrorText = string.Format("Unable to validate invoice #: {0}", e.Exception.Message);
				else
					e.ErrorText = "Invoice number has been changed.  Please verify.";
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;

			}
		}

		private void invoiceNumberTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// No duplicate check runs while the document is being deleted or while the invoice
			// number is blank.
			if (_deletingDocument) return;

			if (invoiceNumberTextEdit.Text == "") return;

			using (new CursorChanger())
			{
				string supplierId = supplierGridLookupEdit.EditValue.ToString();
				string invoiceNumber = invoiceNumberTextEdit.Text;
				string sanitizedInvoiceNumber = string.Empty;

				ReceivingService _svc = new ReceivingService(this.Name);

				// sanitizedInvoiceNumber is filled in by the service; the current ReceiveId is
				// passed in so that this document does not count as a duplicate of itself.
				DataTable invoices = _svc.GetDuplicateInvoiceNumbers(supplierId, invoiceNumber, this.Args.ReceiveId, ref sanitizedInvoiceNumber);

				if (invoices.Rows.Count > 0)
				{
					DuplicateInvoiceForm form = new DuplicateInvoiceForm(string.Format("{0}-{1}", supplierGridLookupEdit.EditValue, supplierGridLookupEdit.Text), invoices);
					DialogResult result = form.ShowDialog(this.ParentForm);

					// they can update the invoice, cancel, or edit an existing document
					if (result == DialogResult.Cancel)
					{
						// On Cancel the number is cleared and focus stays in the field. Blank
						// numbers skip validation, so the user is not prompted a second time.
						invoiceNumberTextEdit.Text = "";
						e.Cancel = true;
					}
					else if (result == DialogResult.No)
					{
						// they chose to edit this document
					}
					else
					{
						// they chose to update invoice number
						// because they won't be allowed to do this twice there is no risk of looping this code
						invoiceNumberTextEdit.Text = sanitizedInvoiceNumber;
						// Focus is kept in the field with the suggested number filled in, so the
						// user can check it; the next validation then runs on that new value.
						e.Cancel = true;
					}
				}
			}
		}
		#endregion
		#region Nested GridView Events
		private void itemGrid_EditorKeyDown(object sender, KeyEventArgs e)
		{
			BandedGridView view = itemGridView;

			if (e.KeyCode == Keys.Return)
			{
				// pretend to save the data
				if (view.FocusedColumn != colUpc && view.FocusedColumn != colSku)
				{
					int fr = view.FocusedRowHandle;
					view.CloseEditor();
					view.UpdateCurrentRow();
					e.Handled = true;
					IsDirty = true;
					SaveDocument();
					RefreshData();
					// handle the auto-new-item functionality
					if (fr == GridControl.NewItemRowHandle) StartNewRow();
				}
			}
		}

		private void itemGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// calculate the retail on the inventory/scratchpad
			if (e.Column == colTotalsOnlyGross)
			{
				decimal cost = (decimal)itemGridView.GetRowCellValue(e.RowHandle, colTotalsOnlyCost);
				decimal gross = (decimal)itemGridView.GetRowCellValue(e.RowHandle, colTotalsOnlyGross);
				// Retail is derived from cost and gross margin as cost / (1 - gross); with cost
				// 3.00 and gross 0.25 the retail is 4.00. Gross is expected as a fraction, so a
				// gross of 1 divides by zero and a gross above 1 gives a negative retail.
				itemGridView.SetRowCellValue(e.RowHandle, colTotalsOnlyRetail, cost / (1 - gross));
			}

			// fill a grossvalue in on totals only document
			if (_isTotalsOnly && e.Column == colTotalsOnlyCost)
			{
				// Any failure here, such as a null or DBNull cost cast to decimal, is swallowed so
				// that typing a cost never raises an error out of the grid.
				try
				{
					object retailValue = itemGridView.GetFocusedRowCellValue(colTotalsOnlyRetail);
					// put in the default gross and calc the retail
					if (_defaultTotalsOnlyMarkup > 0.0m)				
					{
						decimal costVal = (decimal)itemGridView.GetFocusedRowCellValue(colTotalsOnlyCost);
						// Same margin formula as the gross column, using the default markup as the
						// gross fraction; cost 6.00 with a default of 0.40 gives 10.00, rounded to
						// four places.
						decimal retailVal =  costVal / (1 - _defaultTotalsOnlyMarkup);
						retailVal = Math.Round(retailVal, 4 );
						itemGridView.SetFocusedRowCellValue(colTotalsOnlyRetail, retailVal);

						// Setting the gross cell raises CellValueChanged again for
						// colTotalsOnlyGross, which recomputes retail from cost and gross without
						// rounding and overwrites the value set just above.
						itemGridView.SetFocusedRowCellValue(colTotalsOnlyGross, _defaultTotalsOnlyMarkup);
					}
				}
				catch (Exception)
				{	// don't let any errors 
					return;
				}

			}
		}

		private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == colUpc)
			{
				if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == GridControl.NewItemRowHandle) return;
				e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
				return;
			}
		}

		private void itemGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			BandedGridView view = itemGridView;

			if (view.FocusedRowHandle == GridControl.NewItemRowHandle)
			{
				object upc = view.GetFocusedRowCellValue(colUpc);
				object sku = view.GetFocusedRowCellValue(colSku);
				// A blank new row may only be edited in the UPC or SKU column, so that the item is
				// looked up before anything else is entered.
				if (sku == null && upc == null && e.FocusedColumn != colUpc && e.FocusedColumn != colSku)
				{
					// this is to prevent the blank row from auto expanding
					// we want them to currently focus in upc or sku column
					itemGridView.FocusedColumn = colUpc;
					return;
				}
			}

			// for return documaents swap column order between the sku/upc and order qty columns
			if ((e.PrevFocusedColumn == colUpc || e.PrevFocusedColumn == colSku) && (int)docTypeImageComboEdit.EditValue == (int)DocumentTypes.Return)
			{
				if (!_isTotalsOnly)
					view.FocusedColumn = colRetUnit;
				else
					view.FocusedColumn = colTotalsOnlyCost;
			}
		}

		private void itemGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (focusedRowChangedTimer.Enabled)
				focusedRowChangedTimer.Enabled = false;

			// add a delay before refreshing the item controls (since it resizes)
			focusedRowChangedTimer.Enabled = true;
		}

		private void itemGridView_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// set default received quantity for new rows
			BandedGridView view = sender as BandedGridView;
			DataRow dr = view.GetDataRow(e.RowHandle);
			switch ((int)docTypeImageComboEdit.EditValue)
			{
				// Defaults are set for the document type only; the other type's quantity columns
				// are left as they are.
				case (int)DocumentTypes.Invoice:
					dr["ReceivedCase"] = 0;
					dr["ReceivedUnit"] = 0;
					dr["ReceivedWeight"] = 0;	// we want to set both received weight and received free weight that way we don't have to track the quantity type
					dr["ChargeType"] = "";
					dr["ChargeAmount"] = 0.0m;
					dr["DealType"] = "";
					dr["DealAmount"] = 0.0m;
					dr["FreeCase"] = 0;
					dr["FreeUnit"] = 0;
					dr["ReceivedFreeWeight"] = 0.00m;
					break;
				case (int)DocumentTypes.Return:
					dr["ReturnCase"] = 0;
					dr["ReturnUnit"] = 0;
					dr["ReturnWeight"] = 0;
					break;
			}
		}

		private void itemGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			// this prevents the prompt (at the botton) that says the new row is not valid
			// and the cell value needs to be fixed or escape pressed
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
		}

		private void itemGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			// this is only fired from the ValidatingEditor event and it normally parks the
			// user's cursor on the cell that was already in the grid (instead of jumping to new row)
			BandedGridView view = sender as BandedGridView;
			// The "newrow" error text and a row handle stored in e.Value are a signal from
			// ValidatingEditor: the scanned UPC or SKU is already in the grid. The new row is
			// dropped and focus moves to the existing row's received-case cell instead of showing
			// an error.
			if (view.FocusedRowHandle == GridControl.NewItemRowHandle && e.ErrorText == "newrow")
			{
				// prevent the events from running again  
				view.HideEditor();
				view.CancelUpdateCurrentRow();
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
				view.FocusedRowHandle = (int)e.Value;
				view.SelectRow(view.FocusedRowHandle);
				view.FocusedColumn = colRecvCase;
			}
			else
			{
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
			}
		}
		private void itemGridView_KeyDown(object sender, KeyEventArgs e)
		{
			// check for readonly
			if (e.KeyCode == Keys.Delete && !_readOnly)
			{
				DeleteSelectedRows();
				e.Handled = true;
			}
		}

		private void itemGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Negative handles are the auto-filter row and the new-item row, which have no data to
			// colour.
			if (e.RowHandle < 0) return;	// ignore our auto-fill and new row

			if (e.Column == colDealAmount || e.Column == colDealType)
			{
				object dealVal = itemGridView.GetRowCellValue(e.RowHandle, colDealAmount);
				if (dealVal != null && dealVal != DBNull.Value && (decimal)dealVal > 0.00m)
					e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
			}
			if (e.Column == colChargeAmount || e.Column == colChargeType)
			{
				object chargeVal = itemGridView.GetRowCellValue(e.RowHandle, colChargeAmount);
				if (chargeVal != null && chargeVal != DBNull.Value && (decimal)chargeVal > 0.00m)
					e.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void itemGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			BandedGridView view = sender as BandedGridView;

			if (view.FocusedRowHandle == GridControl.NewItemRowHandle)
			{
				// SKU entry on the new row is always allowed, ahead of the key-entry check below;
				// so that check only ever blocks the UPC column.
				if (view.FocusedColumn == colSku)
				{
					// suck back validation so they can enter sku
					e.Cancel = false;
					return;
				}
				if (!_allowKeyEntryOfItem && (view.FocusedColumn == colUpc || view.FocusedColumn == colSku))
				{
					e.Cancel = true;
					return;
				}
			}

			if (view.FocusedRowHandle != GridControl.NewItemRowHandle)
			{
				// Existing rows keep their UPC and SKU fixed, and container rows cannot be edited.
				// Weight cells can be edited only on receive-by-weight rows, and case, unit and
				// free quantity cells only on rows that are not.
				if (RowIsContainer(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colUpc) e.Cancel = true;
				if (view.FocusedColumn == colSku) e.Cancel = true;
				// prevent edit of cells
				if (view.FocusedColumn == colRecvWeight && !RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colFreeWeight && !RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colRecvCase && RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colRecvUnit && RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colFreeCase && RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
				if (view.FocusedColumn == colFreeUnit && RowIsReceiveByWeight(view.FocusedRowHandle)) e.Cancel = true;
			}
		}

		private void itemGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			string upc = string.Format("{0}", itemGridView.GetRowCellValue(e.RowHandle, colUpc));
			string sku = string.Format("{0}", itemGridView.GetRowCellValue(e.RowHandle, colSku));

			//if neither upc nor sku were entered that is not a valid row
			if (string.IsNullOrEmpty(upc) && string.IsNullOrEmpty(sku))
			{
				e.Valid = false;
				e.ErrorText = "Upc and Sku cannot be blank";

			}
		}

		private void itemGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// this is where all of the row adding magic happens
			BandedGridView view = sender as BandedGridView;
			int handle = view.FocusedRowHandle;
			// The auto-filter row goes through the same editor validation and must not trigger a
			// lookup or mark the document dirty.
			if (handle == GridControl.AutoFilterRowHandle) return;
			IsDirty = true;

			// check SKU
			if (view.FocusedColumn == colSku)	// Sku only row (we don't need to worry about container UPCs)
			{
				using (new CursorChanger())
				{
					SupplierProduct sp = null;

					string sku = e.Value as string;
					if (sku == null || sku == "") return;
					sku = StringUtils.ExpandSku(sku);
					// A SKU already on the document is not added twice. ValidatingEditor fails
					// with the "newrow" marker and the existing row handle, and
					// InvalidValueException then refocuses that row.
					int newRowHandle = view.LocateByValue(0, colSku, sku);
					if (newRowHandle != GridControl.InvalidRowHandle)
					{
						e.Valid = false;
						e.ErrorText = "newrow";
						e.Value = newRowHandle;
						Microsoft.VisualBasic.Interaction.Beep();
						return;
					}

					using (AppDb db = new AppDb(NewConnection(), this.Name, null, false, true))
					{
						// multiple skus are allowed as long as there is a different vendor upc
						List<SupplierProduct> products = db.SupplierProduct.FindBySku(sku, supplierGridLookupEdit.EditValue.ToString());
						if (products.Count == 0)
						{
							e.ErrorText = string.Format("Sku {0} not assigned to this supplier", sku);
							e.Valid = false;
							Microsoft.VisualBasic.Interaction.Beep();
							return;
						}
						// One SKU can map to several products for this supplier when their vendor
						// UPCs differ, so the user picks one. The UPC list is sent as numbered
						// parameters (@upc0, @upc1, ...) put into the IN clause, not as literal
						// values.
						if (products.Count > 1)
						{
							// need to add the description fields
							List<string> upcs = products.Select(x => x.Upc).ToList();
							string query = @"select
	p.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as ItemDescription
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,p.DepartmentId as DeptId
	,d.DepartmentName
from
	Product p
inner join Brand b on
	b.BrandId = p.BrandId
inner join Department d on
	d.DepartmentId = p.DepartmentId
where 
	upc in ({{upcs}})";
							string clauseUpcs = String.Join(", ", upcs.Select((s, i) => "@upc" + i));
							SqlParameter[] upcParameters = upcs.Select((s, i) => new SqlParameter("@upc" + i, s)).ToArray();

							query = query.Replace("{{upcs}}", clauseUpcs);
							DataTable dt = ExecuteDataTable(CommandType.Text, query, upcParameters);

							GenericLookup lookup = new GenericLookup("Select Item", "Sku assigned to multiple items, pick one.", dt, this.ParentForm);
							DialogResult result = lookup.Show();
							// If the pick is cancelled the editor value is accepted as is, and no
							// row values are filled in.
							if (result == DialogResult.Cancel) return;

							string upc = string.Format("{0}", lookup._dr["Upc"]);
							sp = products.FirstOrDefault(x => x.Upc == upc);
							if (sp == null) return;	// really should never happen
						}
						else
							sp = products[0];
						// check authorization for receiving
						if (!sp.IsAuthorizedForReceiving)
						{
							e.ErrorText = string.Format("Sku {0} not authorized for receiving", sku);
							e.Valid = false;
							Microsoft.VisualBasic.Interaction.Beep();
							return;
						}

						// if this item is part of a container, validate it now
						if (!string.IsNullOrWhiteSpace(sp.ContainerUpc))
						{
							SupplierProduct tmpSp = db.SupplierProduct.Get(sp.ContainerUpc, sp.SupplierId);
							if (tmpSp == null)
							{
								e.ErrorText = string.Format("Container Upc {0} not assigned to this supplier", StringUtils.FormatUpc(sp.ContainerUpc));
								e.Valid = false;
								Microsoft.VisualBasic.Interaction.Beep();
								return;
							}
						}

						Product product = db.Product.Get(sp.Upc);
						// BrandId.Value throws if the product has no brand, and product itself is
						// not checked for null before this line.
						Brand brand = db.Brand.Get(product.BrandId.Value);
						ProductStore prodStore = db.ProductStore.Get(sp.Upc, (int)this.Args.ReceiveStoreId);

						// populate the default record values
						SetRowValues(handle, product, sp, prodStore, brand);
						_firstFocusColumn = colSku;
					}
				}
			}


			// this works for upc and sku only rows
			if (view.FocusedColumn == colUpc)
			{
				using (new CursorChanger())
				{
					string upc = e.Value as string;
					upc = StringUtils.ExpandUpc(upc);
					// An empty UPC leaves the cell unvalidated here; ValidateRow later rejects a
					// row that has neither a UPC nor a SKU.
					if (upc == "") return;	// let it default to missing value

					// Duplicate UPCs take the same "newrow" route as duplicate SKUs, so scanning
					// an item again jumps to its existing line.
					int newRowHandle = view.LocateByValue(0, colUpc, upc);
					if (newRowHandle != GridControl.InvalidRowHandle)
					{
						// push header to handler and force new upc as invalid value exception
						e.Valid = false;
						e.ErrorText = "newrow";
						e.Value = newRowHandle;
						Microsoft.VisualBasic.Interaction.Beep();
						return;
					}

					e.Value = upc; // really don't have to give them std formatted upc

					using (AppDb db = new AppDb(NewConnection(), this.Name, null, false, true))
					{
						// this is going to return the first product in the list
						SupplierProduct sp = db.SupplierProduct.Get(upc, supplierGridLookupEdit.EditValue.ToString());
						if (sp == null)
						{
							e.ErrorText = string.Format("Upc {0} not assigned to this supplier", StringUtils.FormatUpc(upc));
							e.Valid = false;
							Microsoft.VisualBasic.Interaction.Beep();
							return;
						}
						if (!sp.IsAuthorizedForReceiving)
						{
							e.ErrorText = string.Format("Upc {0} not authorized for receiving", StringUtils.FormatUpc(upc));
							e.Valid = false;
							Microsoft.VisualBasic.Interaction.Beep();
							return;
						}

						// if this item is part of a container, validate it now
						if (!string.IsNullOrWhiteSpace(sp.ContainerUpc))
						{
							SupplierProduct tmpSp = db.SupplierProduct.Get(sp.ContainerUpc, sp.SupplierId);
							if (tmpSp == null)
							{
								e.ErrorText = string.Format("Container Upc {0} not assigned to this supplier", StringUtils.FormatUpc(sp.ContainerUpc));
								e.Valid = false;
								Microsoft.VisualBasic.Interaction.Beep();
								return;
							}
						}

						// Once a row is created from a UPC, the SKU column can no longer take
						// focus.
						colSku.OptionsColumn.AllowFocus = false;

						Product product = db.Product.Get(sp.Upc);
						Brand brand = db.Brand.Get(product.BrandId.Value);
						ProductStore prodStore = db.ProductStore.Get(sp.Upc, (int)this.Args.ReceiveStoreId);

						SetRowValues(handle, product, sp, prodStore, brand);
						e.Valid = true;
					}
				}
				_firstFocusColumn = colUpc;
			}
		}

		private void itemInfoPanel1_UpcHyperlinkClick(object sender, string upc)
		{
			SharedUtils.HandleOpenUpc(upc);
		}

		private void listGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// The flag records that list quantities were edited, so a prompt can be shown later
			// when they are transferred.
			_promptTransferListQty = true;
		}

		private void listGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == colListUpc)
			{
				if (e.Value == null || e.Value == DBNull.Value) return;
				e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
			}
		}

		private void listGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				listGridView.CloseEditor();
				listGridView.UpdateCurrentRow();
				listGridView.MoveNext();
			}
		}

		private void listGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			string upc = GetItemListFocusedUpc();
			// An empty string means no list row is focused.
			if (upc == string.Empty) return;
			RefreshItemControls(upc);
		}
		#endregion
	}
}
