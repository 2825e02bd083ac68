using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.Framework;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CydeRex.Data.AppDb;
using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using CydeRex.Hq;
using Microsoft.VisualBasic;
using System.Linq;

namespace CydeRex.Shared
{
	/// <summary>
	/// Cost Batch
	/// </summary>
	[Caption("Cost Batch", "Supplier")]
	[SmallImage("book_yellow_16")]
	[SecurityRole("Suppliers")]
	[ProhibitAutoStart]
	[StartArgsType(typeof(CostBatchStartArgs))]
	public partial class CostBatch : PluginModule
	{
		#region Event handlers

		private void cbdGrid_EditorKeyDown ( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			BandedGridView view = cbdGridView;

			int focusedRowHandle = view.FocusedRowHandle;

			// Return in the UPC or order code columns is left to the grid, so those values go
			// through cbdGridView_ValidatingEditor first.
			if ( e.KeyCode == Keys.Return && view.FocusedColumn != colUPC && view.FocusedColumn != colCurrentSKU ) {
				// We're going to insert a new row, so we should modify the current row straight away for the calculations
				// Specifically the supplier combo column on the last row in the list, as this modifies several rows as it
				// operates on all the rows in the grid, and the last row will be the where the new one will go, so if the
				// user gets to this point without selecting a supplier, a strange one might get inserted.

				AppDb appDb = _appDb = new AppDb( NewConnection(), Name );

				try {
					int handle = view.FocusedRowHandle;
					// Closing the editor and committing the row makes the typed value reach the
					// DataTable before it is copied to other rows.
					view.CloseEditor();
					view.UpdateCurrentRow();

					// Spreading across product groups only happens while the groups option is
					// checked.
					if ( groupsCheckItem.Checked ) {
						string upc = GetFocusedUpc();

						if ( !String.IsNullOrEmpty( upc ) ) {
							ProductGroupService pgrSvc = new ProductGroupService();
							// The all cases, packs part refers to the "Case UPC" or "Pack UPC" being set to 1 in the Product Groups screen
							DataTable groups = pgrSvc.GetProductGroupsByUpc( GetFocusedUpc(), false, false, true, false );
							// Groups the user chose to ignore for this batch are dropped, so the
							// dialog is not shown again for them.
							DataTable groupsFiltered = RemoveIgnoredGroups( groups );

							if ( groupsFiltered.Rows.Count > 0 ) {
								List<string> currentBatchUpcs = GetUpcsInBatch();
								using ( SelectItemsByProductGroupForm frm = new SelectItemsByProductGroupForm( groupsFiltered, upc, currentBatchUpcs ) ) {
									DialogResult result = frm.ShowDialog( this.ParentForm );

									if ( result == DialogResult.Cancel ) {
										// User selected Ignore to signal "Do not ask me about this group of items in this batch".
										if ( frm.Ignore )
											AddGroupsToIgnoreList( groups );

										// Leaving here skips StartNewRow, so the focus stays on
										// the current row.
										return;
									}

									DataTable dt = view.GridControl.DataSource as DataTable;
									DataRow currentRow = view.GetFocusedDataRow();

									using ( new CursorChanger() ) {
										// List of allocated UPCs.
										List<string> upcs = frm.GetSelectedUpcs();

										ProductService svcPd = new ProductService();
										SupplierProductService svcSp = new SupplierProductService();

										DataTable messages = new DataTable();
										messages.Columns.Add( "Upc", Type.GetType( "System.String" ) );
										messages.Columns.Add( "Message", Type.GetType( "System.String" ) );

										string suppId = string.Format( "{0}", supplierIdButtonEdit.EditValue );

										// On the new line the selected items are added to the
										// DataTable directly and the grid is then refreshed.
										if ( handle == GridControl.NewItemRowHandle ) {
											// Operating on the new line - insert all the items into the table - we can't use the grid as it would go quite
											// complicated, so we just insert all the rows into the underlying datatable, and then refresh it.
											if ( upcs.Count > 0 ) {
												foreach ( string upc1 in upcs ) {
													// Make sure the supplier includes this upc!
													SupplierProductEntity spEnt = svcSp.GetByUpcSupplierId( upc1, suppId );
													// An IsNew entity means the supplier does not carry
													// this UPC; it is reported rather than added.
													if ( spEnt.IsNew ) {
														messages.Rows.Add( upc1, string.Format( "Group item not assigned to Supplier {0}", suppId ) );
													}
													else {
														int newRowHandle = view.LocateByValue( 0, colUPC, upc1 );
														// UPCs already in the batch are skipped, so no
														// duplicate line is created.
														if ( newRowHandle < 0 ) {
															// No more editing, insert all the rows into the grid...
															DataRow row = dt.NewRow();
															// The new row copies every value from the current
															// row, then only the UPC is replaced.
															row.ItemArray = currentRow.ItemArray;
															row["Upc"] = upc1;
															dt.Rows.Add( row );
														}
													}
												}
											}
										}
										else {
											// Operating on an ordinary row - set the value on this row and possibly duplicate for each other product:
											object currentValue = view.GetFocusedValue();

											foreach ( string upc1 in upcs ) {
												// Make sure the supplier includes this upc!
												SupplierProductEntity spEnt = svcSp.GetByUpcSupplierId( upc1, suppId );
												if ( spEnt.IsNew ) {
													messages.Rows.Add( upc1, string.Format( "Item not assigned to Supplier {0}", suppId ) );
												}
												else {
													int newRowHandle = view.LocateByValue( 0, colUPC, upc1 );
													// Items already in the batch get the value just
													// typed, in the focused column only.
													if ( newRowHandle >= 0 )
														view.SetRowCellValue( newRowHandle, view.FocusedColumn, currentValue );
													else {
														// Items not yet in the batch are added only when the
														// dialog's OtherItems option is set.
														if ( frm.OtherItems ) {
															// No more editing, insert all the rows into the grid...
															DataRow row = dt.NewRow();
															row.ItemArray = currentRow.ItemArray;
															row["Upc"] = upc1;
															dt.Rows.Add( row );
														}
													}
												}
											}
										}

										// Refresh item details
										if ( upcs.Count > 0 )
											RefreshData();

										// Items that could not be used are listed in a separate
										// report instead of stopping the loop.
										if ( messages.Rows.Count > 0 ) {
											GenericReportArgs a = new GenericReportArgs( "Product Group Results", messages );
											UIController.CreatePlugin( a, false );
										}
									}
								}
							}
						}
					}

					e.Handled = true;
					StartNewRow();
				}
				finally {
					// The AppDb is disposed even when a dialog or service call throws.
					if ( appDb != null )
						appDb.Dispose();
				}
			}
			else if ( e.KeyCode == Keys.Escape && view.FocusedRowHandle == GridControl.NewItemRowHandle ) {
				// Escape on the new line throws the line away and puts the cursor back in the UPC
				// column for another entry.
				view.DeleteRow( view.FocusedRowHandle );
				view.FocusedColumn = colUPC;
				view.ShowEditor();
			}
		}

		private void cbdGridHelper_CustomHeaderFooter ( object sender, CustomHeaderFooterEventArgs e )
		{
			e.HeaderALeftText = String.Format( "Cost Batch {0}: {1} ({2})", batchIdTextEdit.EditValue, descriptionTextEdit.EditValue, supplierNameTextEdit.EditValue );
		}

		private void cbdGridView_ColumnFilterChanged ( object sender, EventArgs e )
		{
			// Turning the timer off and on restarts its interval, so quick focus or filter changes
			// lead to one pricing refresh.
			if ( focusedRowChangedTimer.Enabled )
				focusedRowChangedTimer.Enabled = false;

			focusedRowChangedTimer.Enabled = true;
		}

		private void cbdGridView_CustomColumnDisplayText ( object sender, CustomColumnDisplayTextEventArgs e )
		{
			if ( !cbdGridView.IsDataRow( DXUtil.GetRowHandle( sender, e.ListSourceRowIndex ) ) )
				return;

			if ( e.Column == colUPC )
				e.DisplayText = StringUtils.FormatUpc( e.Value.ToString() );

			else if ( e.Column == colCurrentSKU )
				e.DisplayText = StringUtils.FormatSku( e.Value.ToString() );
		}

		private void cbdGridView_CustomRowCellEdit ( object sender, CustomRowCellEditEventArgs e )
		{
			if ( e.RowHandle == GridControl.NewItemRowHandle ) {
				if ( e.Column == colUPC )
					e.RepositoryItem = riUpcTextEdit;
			}
		}

		private void cbdGridView_KeyDown ( object sender, KeyEventArgs e )
		{
			// Store users only view the batch; Delete does nothing for them.
			if ( Licensing.StoreType == StoreType.ChainStore ) //If Store user then, he can view 
				return;

			if ( e.KeyCode == Keys.Delete ) {
				// Don't allow to delete the new line - just ignore the key
				if ( cbdGridView.FocusedRowHandle < 0 )
					return;
				DeleteSelectedRows();
				e.Handled = true;
			}
		}

		private void cbdGridView_CellValueChanged ( object sender, CellValueChangedEventArgs e )
		{
			// UPC and order code edits load the whole row instead, so they are not copied to the
			// selected rows.
			if ( e.Column == colUPC )
				return;

			if ( e.Column == colCurrentSKU )
				return;

			// Only editable columns are spread across the selected rows.
			if ( !e.Column.OptionsColumn.AllowEdit )
				return;

			UpdateSelectedRows( e.Column, e.Value, e.RowHandle );
		}

		private void cbdGridView_CustomUnboundColumnData ( object sender, CustomColumnDataEventArgs e )
		{
			if ( e.Column == colUpDownSame ) {
				DataTable mainTable = cbdGrid.DataSource as DataTable;
				if ( mainTable == null )
					return;

				// Guards against a list index past the end of the table, which can occur for the
				// new item row.
				if ( e.ListSourceRowIndex > mainTable.Rows.Count - 1 )
					return;

				DataRow row = mainTable.Rows[ e.ListSourceRowIndex ];
				if ( row == null )
					return;

				// A null pack counts as 1 and a zero pack is forced to 1, so the division never
				// fails; a null cost counts as 0.
				int currentPack = MathUtils.IfNull( row[ "CurrentPack" ], 1 );
				if ( currentPack == 0 )
					currentPack = 1;

				decimal currentCost = MathUtils.IfNull( row[ "CurrentCost" ], 0m );
				// Costs are compared per unit, not per case: 12.00 for a pack of 12 is 1.00 a
				// unit, so 10.00 for a pack of 10 shows "S", not "D".
				decimal currentUnitCost = currentCost / currentPack;

				int newPack = MathUtils.IfNull( row[ "PackSize" ], 1 );
				if ( newPack == 0 )
					newPack = 1;

				decimal newCost = MathUtils.IfNull( row[ "Cost" ], 0m );
				decimal newUnitCost = newCost / newPack;

				// The flag is "U" when the new unit cost is higher, "D" when lower and "S" when
				// equal, including when both costs are null.
				if ( newUnitCost > currentUnitCost )
					e.Value = "U";
				else if ( newUnitCost < currentUnitCost )
					e.Value = "D";
				else
					e.Value = "S";
			}
		}

		private void cbdGridView_FocusedColumnChanged ( object sender, FocusedColumnChangedEventArgs e )
		{
			BandedGridView view = sender as BandedGridView;

			// Only handle this in the new line
			if ( view.FocusedRowHandle != GridControl.NewItemRowHandle )
				return;

			// Moving between UPC and order code stays allowed while the cell just left is empty;
			// once it has a value, focus moves to Cost.
			if ( e.FocusedColumn == colCurrentSKU && e.PrevFocusedColumn == colUPC ) {
				// Don't allow selecting Order Code after we have selected the UPC - we will shortly tab to Cost anyway, but we want to validate UPC first!
				string upc = String.Format( "{0}", view.GetRowCellValue( GridControl.NewItemRowHandle, colUPC ) );
				if ( upc == "" )
					return;
			}

			if ( e.FocusedColumn == colUPC && e.PrevFocusedColumn == colCurrentSKU ) {
				string sku = String.Format( "{0}", view.GetRowCellValue( GridControl.NewItemRowHandle, colCurrentSKU ) );
				if ( sku == "" )
					return;
			}

			// Supplier doesn't pickup the default value until after it loses focus, but we would really like not to lose focus on the new line as editing becomes cumbersome
			if ( ( e.PrevFocusedColumn == colUPC || e.PrevFocusedColumn == colCurrentSKU ) && view.FocusedRowHandle == GridControl.NewItemRowHandle )
				view.FocusedColumn = colCost;
		}

		private void cbdGridView_FocusedRowChanged ( object sender, FocusedRowChangedEventArgs e )
		{
			// We are now using a timer here to prevent unnecessary refreshing as the
			// user pages through items using the keyboard.
			if ( focusedRowChangedTimer.Enabled )
				focusedRowChangedTimer.Enabled = false;

			focusedRowChangedTimer.Enabled = true;
		}

		private void cbdGridView_InitNewRow ( object sender, InitNewRowEventArgs e )
		{
			BandedGridView view = sender as BandedGridView;

			DataRow row = view.GetDataRow( e.RowHandle );
		}

		private void cbdGridView_InvalidRowException ( object sender, InvalidRowExceptionEventArgs e )
		{
			if ( e.RowHandle == GridControl.NewItemRowHandle ) {
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
				cbdGridView.CancelUpdateCurrentRow();
			}
		}

		private void cbdGridView_InvalidValueException ( object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e )
		{
			// Matches the "newrow" marker set in cbdGridView_ValidatingEditor; every other
			// validation error is shown to the user.
			if ( cbdGridView.FocusedRowHandle == GridControl.NewItemRowHandle
				&& e.ErrorText == "newrow" ) {
				cbdGridView.HideEditor();
				cbdGridView.CancelUpdateCurrentRow();
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;

				// We got a UPC or Item Code that is already in the batch, so just select that row, and select the cost field
				cbdGridView.FocusedRowHandle = ( int ) e.Value;
				cbdGridView.SelectRow( cbdGridView.FocusedRowHandle );
				cbdGridView.FocusedColumn = colCost;
			}
			else
				e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
		}

		private void cbdGridView_LayoutUpgrade ( object sender, DevExpress.Utils.LayoutUpgradeEventArgs e )
		{
			// Layout version 1 puts the order code after the UPC; version 2 shows the up/down/same
			// column after the case UPC.
			if ( e.PreviousVersion == string.Empty && cbdGridView.OptionsLayout.LayoutVersion == "1" ) {
				// Copied from GridViewCta sample
				gridBand1.Columns.MoveTo( colUPC.VisibleIndex + 1, colCurrentSKU );
			}

			// New stuff for the end
			else if ( cbdGridView.OptionsLayout.LayoutVersion == "2" ) {
				colUpDownSame.Visible = true;
				gridBand2.Columns.MoveTo( colCaseUPC.VisibleIndex + 1, colUpDownSame );
			}
		}

		private void cbdGridView_ShowingEditor ( object sender, CancelEventArgs e )
		{
			// When the focused column is not on the newrowitem, you can edit anything:
			if ( cbdGridView.FocusedRowHandle == GridControl.NewItemRowHandle ) {
				if ( cbdGridView.FocusedColumn == colUPC )
					return;

				if ( cbdGridView.FocusedColumn == colCurrentSKU )
					return;

				string upc = String.Format( "{0}", cbdGridView.GetRowCellValue( GridControl.NewItemRowHandle, colUPC ) );
				if ( upc.Trim() == "" ) {
					e.Cancel = true;
					return;
				}
			}
			else {
				// Don't allow order code editing as it affects most of the screen, while Supplier does this on purpose
				if ( cbdGridView.FocusedColumn == colCurrentSKU )
					e.Cancel = true;
			}
		}

		private void cbdGridView_ValidatingEditor ( object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e )
		{
			BandedGridView view = cbdGridView;
			int focusedRowHandle = view.FocusedRowHandle;
			// The auto filter row holds filter text, not item values, so it is not validated.
			if ( focusedRowHandle == GridControl.AutoFilterRowHandle )
				return;

			if ( view.FocusedColumn == colUPC
				&& view.FocusedRowHandle == GridControl.NewItemRowHandle ) {
				using ( new CursorChanger() ) {
					string upc = e.Value as string;

					// Expand the UPC first.
					e.Value = upc = StringUtils.ExpandUpc( upc );

					// See if the UPC is already present in the list. If so redirect focus to that UPC and permit creation of new row...
					int locatedRow = view.LocateByValue( 0, colUPC, upc );
					// LocateByValue returns int.MinValue when the UPC is not found; any other
					// value is the handle of the existing row for this UPC.
					if ( locatedRow != int.MinValue ) {
						e.Valid = false;
						// "newrow" is a marker, not a message: cbdGridView_InvalidValueException
						// reads it, cancels the new line and focuses the row handle carried in
						// e.Value.
						e.ErrorText = "newrow";
						// Holds the located row handle as an int, which the exception handler
						// casts back from e.Value.
						e.Value = locatedRow;
						Interaction.Beep();
						return;
					}

					ProductService svc = new ProductService();

					ProductEntity ent = svc.GetProductByUpcSupplierId( upc, string.Format( "{0}", supplierIdButtonEdit.EditValue ) );
					if ( ent.IsNew ) {
						e.ErrorText = "Upc " + StringUtils.FormatUpc( upc ) + " not found";
						e.Valid = false;
						Interaction.Beep();
						return;
					}
					// A product can exist without a supplier product for the chosen supplier; that
					// row is rejected because SetRowValues needs SupplierProduct[0].
					if ( ent.SupplierProduct.Count == 0 ) {
						e.ErrorText = String.Format( "Order code {0} not found for supplier {1}",
							upc, supplierNameTextEdit.EditValue );
						e.Valid = false;
						Interaction.Beep();
						return;
					}

					// Now put the row values into the new line, and allow the focus to jump elsewhere...
					SetRowValues( focusedRowHandle, ent, ent.SupplierProduct[ 0 ] );

					// Refresh related items panel, if necessary.
					RefreshItem( upc );

					e.Valid = true;
				}
			}
			else if ( view.FocusedColumn == colCurrentSKU && view.FocusedRowHandle == GridControl.NewItemRowHandle ) {
				// This is the order code validation routine.
				using ( new CursorChanger() ) {
					string sku = e.Value as string;

					e.Value = sku = StringUtils.ExpandSku( sku );

					string supplierId = string.Format( "{0}", supplierIdButtonEdit.EditValue );

					// We need to get the unique upc - there may be more than one entry for the SKU:
					SupplierProductService svc = new SupplierProductService();

					// The lookup uses the expanded value, the same one written back to
					// e.Value.
					EntityCollection<SupplierProductEntity> col = svc.GetBySkuSupplierId( sku, supplierId );

					if ( col.Count == 0 ) {
						view.ActiveEditor.SelectAll();
						e.ErrorText = "Order code " + StringUtils.FormatSku( sku ) + " not found";
						e.Valid = false;
						return;
					}

					ProductService pSvc = new ProductService();
					// When several supplier products share the order code, only the first one's
					// UPC is used.
					ProductEntity pEnt = pSvc.GetProductByUpcSupplierId( col[ 0 ].Upc, supplierId );
					if ( pEnt.IsNew ) {
						e.ErrorText = "Upc " + StringUtils.FormatUpc( col[ 0 ].Upc ) + " not found";
						e.Valid = false;
						Interaction.Beep();
						return;
					}

					// Now delete the last row and jump nonchalantly to the UPC line of the located row, thus permitting addition of new row...
					int locatedRow = view.LocateByValue( 0, colUPC, pEnt.Upc );
					if ( locatedRow != int.MinValue ) {
						e.Valid = false;
						e.ErrorText = "newrow";
						e.Value = locatedRow;
						Interaction.Beep();
						return;
					}


					// Insert new row into grid just so it's there when we start showing the row.
					SetRowValues( focusedRowHandle, pEnt, col[ 0 ] );

					// Refresh related items panel, if necessary.
					RefreshItem( pEnt.Upc );

					e.Valid = true;
				}
			}
			else {
				if ( view.FocusedColumn == colCost ) {
					// Validate the cost as non-null
					if ( e.Value == null || e.Value == DBNull.Value ) {
						e.ErrorText = "Cost is a required field.";
						e.Valid = false;
						Interaction.Beep();
						return;
					}
				}
				if ( view.FocusedColumn == colPackSize ) {
					// Validate the pack size
					if ( e.Value == null || e.Value == DBNull.Value || ( int ) e.Value == 0 ) {
						e.ErrorText = "Pack is a required field and must be at least 1.";
						e.Valid = false;
						Interaction.Beep();
					}
				}
			}
		}

		private void cbdGridView_ValidateRow ( object sender, ValidateRowEventArgs e )
		{
			object value = cbdGridView.GetRowCellValue( e.RowHandle, colUPC );

			// A row with no UPC is refused.
			if ( value == null ) {
				e.Valid = false;
			}
		}

		private void couponInfoHyperLinkEdit_OpenLink ( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
		{
			// The coupon screen opens only when the link holds a coupon value.
			if ( couponInfoHyperLinkEdit.Tag != null && couponInfoHyperLinkEdit.Tag.ToString() != "" ) {
				CouponMaintStartArgs args = new CouponMaintStartArgs( couponInfoHyperLinkEdit.Tag.ToString() );
				UIController.CreatePlugin( args, false );
			}
		}

		private void deleteLinesButton_ItemClick ( object sender, ItemClickEventArgs e )
		{
			if ( cbdGridView.IsDataRow( cbdGridView.FocusedRowHandle ) )
				DeleteSelectedRows();
		}

		private void editItemsButton_ItemClick ( object sender, ItemClickEventArgs e )
		{
			List<string> upcCodes = new List<string>();

			using ( AskAllOrSelectedForm frm = new AskAllOrSelectedForm( cbdGridView.RowCount, cbdGridView.SelectedRowsCount ) ) {
				DialogResult result = frm.ShowDialog( this );

				if ( result == DialogResult.Cancel )
					return;

				if ( frm.Result == AskAllOrSelectedForm.AllOrSelectedResult.Selected )
					upcCodes = GetSelectedUpcCodesAsList();
				else
					upcCodes = GetUpcsInBatch();
			}

			SharedUtils.HandleOpenUpcList( upcCodes );
		}

		private void focusedRowChangedTimer_Tick ( object sender, EventArgs e )
		{
			focusedRowChangedTimer.Enabled = false;
			RefreshPricing();
			RefreshCompetitorPricing();
		}

		private void hqItemInfoPanel1_UpcHyperlinkClick ( object sender, string upc )
		{
			SharedUtils.HandleOpenUpc( upc );
		}

		private void itemInfoPanel1_UpcHyperlinkClick ( object sender, string upc )
		{
			SharedUtils.HandleOpenUpc( upc );
		}

		private void newLineButton_ItemClick ( object sender, ItemClickEventArgs e )
		{
			StartNewRow();
		}

		private void openPriceBatchButton_Click ( object sender, EventArgs e )
		{
			// Zero means no price batch is linked.
			if ( _qeBatchId == 0 )
				return;

			PriceBatchStartArgs args = new PriceBatchStartArgs( _qeBatchId );
			UIController.CreatePlugin( args, false );
		}

		private void pricingVertGrid_RecordCellStyle ( object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventArgs e )
		{
			if ( _pricingMapper == null )
				return;

			string fieldName = e.Row.Properties.FieldName;

			// Must get the specific bit of the multieditorrow, BOH isn't mapped, while A1, A2 and A3 are...
			if ( e.Row is DevExpress.XtraVerticalGrid.Rows.MultiEditorRow ) {
				DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowVar = e.Row as DevExpress.XtraVerticalGrid.Rows.MultiEditorRow;
				DevExpress.XtraVerticalGrid.Rows.RowProperties rowProp = rowVar.PropertiesCollection[ e.CellIndex ];
				fieldName = rowProp.FieldName;
			}

			if ( _pricingMapper.IsConfiguredColumn( fieldName ) )
				e.Appearance.BackColor = e.Appearance.BackColor2 = _pricingMapper.GetColumnBackColor( fieldName,
					pricingVertGrid.GetCellValue( e.Row, e.RecordIndex ) );
		}

		private void printButton_ItemClick ( object sender, ItemClickEventArgs e )
		{
			cbdGridHelper.PrintGrid();
		}

		private void qeBatchPriceMethodLookupEdit_EditValueChanged ( object sender, EventArgs e )
		{
			string value = String.Format( "{0}", qeBatchPriceMethodLookupEdit.EditValue );

			// Both fields are disabled first; "B" enables the group and "C" also enables the deal
			// price, while "A" or any other value leaves both off.
			qeMpGroupTextEdit.Enabled = false;
			qeBatchDealPriceTextEdit.Enabled = false;

			switch ( value ) {
				case "A":
					break;

				case "B":
					qeMpGroupTextEdit.Enabled = true;
					break;

				case "C":
					qeMpGroupTextEdit.Enabled = true;
					qeBatchDealPriceTextEdit.Enabled = true;
					break;
			}
		}

		private void qeCouponTextEdit_ButtonPressed ( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
			using ( new CursorChanger() ) {
				// Show all the coupons in the database
				ProductService svc = new ProductService();

				DataTable dt = null;

				string cpnUpc = string.Empty;

				// Hq users and store users will obtain a lookup depending on their licence type. They have different coupon
				// listing, but a lot of the same columns as well.
				if ( Licensing.StoreType == StoreType.ChainHq ) {
					dt = svc.GetAllCouponsForHq();

					using ( CpnLookupForm fCpnLkp = new CpnLookupForm( "Coupons", "Select a coupon", dt ) ) {
						DialogResult resRetail = fCpnLkp.ShowDialog( ParentForm );
						if ( resRetail == DialogResult.Cancel || string.IsNullOrEmpty( fCpnLkp.SelectedCpnUpc ) )
							return;

						cpnUpc = fCpnLkp.SelectedCpnUpc;
					}

				}
				else {
					dt = svc.GetAllCoupons();
					GenericLookup lookup = new GenericLookup( "Coupons", "Select a coupon", dt, ParentForm );
					DialogResult result = lookup.Show();
					if ( result == DialogResult.Cancel )
						return;
					cpnUpc = ( string ) lookup._dr[ "CouponUpc" ];
				}

				// The edit shows only the last five characters, while the details use the full
				// coupon UPC.
				qeCouponTextEdit.EditValue = StringUtils.Right( cpnUpc, 5 );

				ShowCouponDetails( cpnUpc );
			}
		}
		#endregion

	}
}
