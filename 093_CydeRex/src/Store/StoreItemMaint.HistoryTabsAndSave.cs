/*
 * Loads the per-UPC history tabs, saves the edited item, loads the lookup lists and refreshes a
 * search row. The history tabs are order history, invoices, audit and cross-references, and each
 * fills a grid from one query or service call keyed by UPC. SaveItem validates the form and copies
 * its editors onto the product, its sign, the store's normal price, the store row and the
 * Register4680 row, then writes them through one unit of work. It can then ask whether to queue a
 * POS update. The background worker loads the lookup tables in a fixed order, the completion
 * handler binds them by position, and then an initial search is started from Args.
 * RefreshFocusedSearchItem copies the database's current view of the focused item back into the
 * search grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using WELVANIX;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using CydeRex.Data.AppDb;
using CydeRex.Dw;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.Data;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using CydeRex.Store.Args;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CydeRex.Shared.Biz;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using WELVANIX.UI;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Store.Biz;
using WELVANIX;
using CydeRex.Dw.Biz;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Biz;
using CydeRex.Store.Biz;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data;
using CydeRex.Store.Biz;
using WELVANIX.UI;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using CydeRex.Store.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace CydeRex.Store
{
	public partial class StoreItemMaint : PluginModule
	{
		#region > RefreshOrderHistory <

		/// <summary>
		/// Refresh Order History
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshOrderHistory( string upc )
		{
			// A null or empty UPC returns at once and leaves whatever the grid already showed,
			// unlike RefreshAudit and RefreshXrefData, which clear their grids.
			if ( string.IsNullOrEmpty( upc ) ) return;
			using ( new Hourglass( this ) )
			{
				// The grid is bound to the result inside the using block, before the AppDb and the
				// connection passed to it are disposed.
				using ( var db = new CydeRex.Data.AppDb.AppDb( NewConnection(), "StoreItemMaint" ) )
				{
					var ds = db.OrdDetail.AllByUpc( upc );
					orderHistoryGrid.DataSource = ds;
				}
			}
		}

		#endregion

		#region > RefreshInvoices <

		/// <summary>
		/// Refresh Invoices
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshInvoices( string upc )
		{
			// Each helper repeats this guard, so any of them can also be called on its own.
			if ( string.IsNullOrEmpty( upc ) ) return;
			using ( new Hourglass( this ) )
			{
				// The three grids are filled one after another, each from its own query, so an
				// exception in one stops the grids after it from being refreshed.
				RefreshNonDsdInvoices( upc );
				RefreshDsdInvoicesInbound( upc );
				RefreshDsdInvoicesOutbound( upc );
			}
		}

		/// <summary>
		/// Refresh NonDsd Invoices
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshNonDsdInvoices( string upc )
		{
			if ( string.IsNullOrEmpty( upc ) ) return;
			var parameters = new SqlParameter[]  
            { 
                new SqlParameter("@upc", upc)
            };
			// The stored procedure takes only @upc, and its DataTable is bound to the grid as
			// returned.
			var dt = ExecuteDataTable( CommandType.StoredProcedure, "ZaltevelInvoice_SelectByUpc", parameters );
			nonDsdInvoiceGrid.DataSource = dt;
		}

		/// <summary>
		/// Refresh Dsd Invoices Inbound
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshDsdInvoicesInbound( string upc )
		{
			if ( string.IsNullOrEmpty( upc ) ) return;
			// A new ReceivingService is built for each call and given this control's Name.
			var service = new ReceivingService( Name );
			dsdInboundGrid.DataSource = service.GetReceiveDetailByUpc( upc );
		}

		/// <summary>
		/// Refresh Dsd Invoices Outbound
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshDsdInvoicesOutbound( string upc )
		{
			if ( string.IsNullOrEmpty( upc ) ) return;
			var service = new ReceivingService( Name );
			dsdOutboundGrid.DataSource = service.GetReturnDetailByUpc( upc );
		}

		#endregion

		#region > Audit <

		/// <summary>
		/// Refresh Audit
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshAudit( string upc )
		{
			// An empty UPC clears the grid but leaves the tab caption and Tag as they were.
			if ( string.IsNullOrEmpty( upc ) )
			{
				auditGrid.DataSource = null;
			}
			else
			{
				// The order of this array matters: the date bounds must stay at indexes 2 and 3,
				// which the date-range branch overwrites.
				var pa = new SqlParameter[] { new SqlParameter( "@upc", upc ),
                    new SqlParameter( "@storeId", Settings.Shared.StoreNumber ),
					new SqlParameter( "@startDate", DBNull.Value ),
					new SqlParameter( "@endDate", DBNull.Value )
				};
				// With the box checked, a start of 3/1 and an end of 3/5 become @startDate 3/1
				// 00:00 and @endDate 3/6 00:00, so entries made at any time on 3/5 fall inside the
				// inclusive BETWEEN.
				if ( useDateRangeForAuditCheckedit.Checked )
				{
					pa[ 2 ].Value = auditStartDateDateEdit.DateTime.Date;
					pa[ 3 ].Value = auditEndDateDateEdit.DateTime.Date.AddDays( 1 );
				}
				// With both dates NULL the BETWEEN is never true and the second OR branch lets
				// every row through; rows with a NULL StoreId match any store.
				var sql = @"SELECT 
	pa.*
FROM
	ProductAudit_View pa WITH (NOLOCK)
WHERE
	pa.upc = @upc
	and (StoreId is null or StoreId = @storeId)
	and (
		pa.audit_time between @startDate and @endDate
		or @startDate is null and @endDate is null
	)";
				var dt = ExecuteDataTable( CommandType.Text, sql, pa );
				auditGrid.DataSource = dt;
				// The caption takes the audit time from row 0 of the view, so it depends on the
				// view's current row order; an empty result resets it to plain "Audit".
				if ( auditGridView.RowCount > 0 ) auditTab.Text = String.Format( "Audit: {0:MM/dd/yy}", auditGridView.GetRowCellValue( 0, colAudit_AuditTime ) );
				else auditTab.Text = "Audit";
				// Tag records which UPC the audit grid was last loaded for, and it is only set
				// when a UPC was given.
				auditTab.Tag = upc;
			}
		}

		#endregion

		#region > RefreshXrefData <

		/// <summary>
		/// Refresh Xref Data
		/// </summary>
		/// <param name="upc">Upc</param>
		private void RefreshXrefData( string upc )
		{
			// An empty UPC clears the grid but keeps the last tab caption.
			if ( string.IsNullOrEmpty( upc ) ) xrefUpcGrid.DataSource = null;
			else
			{
				var parameters = new SqlParameter[]  
                { 
                    new SqlParameter("@upc", upc)
                };
				var dt = ExecuteDataTable( CommandType.StoredProcedure, "Product_SelectXrefByUpc", parameters );
				xrefUpcGrid.DataSource = dt;
				// Columns are fitted after binding so their widths match the rows just loaded.
				xrefUpcGridView.BestFitColumns();
				// The n0 format adds group separators, so 1234 rows show as "Xref (1,234)".
				if ( dt.Rows.Count > 0 ) xrefTab.Text = String.Format( "Xref ({0:n0})", dt.Rows.Count );
				else xrefTab.Text = "Xref";
			}
		}

		#endregion

		#region > SaveItem <

		/// <summary>
		/// Returns false without writing anything when no UPC is focused, a validation fails or the
		/// user declines the zero-price question, and true once the unit of work has been saved.
		/// </summary>
		private bool SaveItem()
		{
			var upc = GetFocusedUpc();
			// An empty string from GetFocusedUpc means no item is focused.
			if ( upc == "" ) return false;
			// CloseEditor posts any open cell edit in the supplier grid and UpdateCurrentRow
			// commits that row, so the pending edit reaches its data source before the save runs.
			supplierGridView.CloseEditor();
			supplierGridView.UpdateCurrentRow();
			using ( new Hourglass( this ) )
			{
				// The checks run in this fixed order and stop at the first one that fails, after
				// showing its message.
				if ( !ValidateBrand() )
				{
					Messenger.Show( "Brand is not valid.", this.ParentForm );
					return false;
				}
				if ( !ValidateDepositUpc() )
				{
					Messenger.Show( "Deposit code is not valid.", this.ParentForm );
					return false;
				}
				if ( !ValidateDepartment() )
				{
					Messenger.Show( "Department is not valid.", this.ParentForm );
					return false;
				}
				if ( !ValidateItemDescription() )
				{
					Messenger.Show( "Item must have a description.", this.ParentForm );
					return false;
				}
				// The POS description check and the price check below apply only when the
				// POS-valid box is checked.
				if ( posValidCheckEdit.Checked && !ValidatePosItemDescription() )
				{
					Messenger.Show( "Item must have a POS description.", this.ParentForm );
					return false;
				}
				if ( !ValidateSize() )
				{
					Messenger.Show( "Size must be > 0.", this.ParentForm );
					return false;
				}
				if ( posValidCheckEdit.Checked && !ValidatePrice() )
				{
					// This is a question rather than an error: answering Yes carries on with the
					// save at a zero price.
					var dr = Messenger.AskYesNo( "Item has $0.00 price while 'Price Required' is not checked.  Is this correct?", this.ParentForm );
					if ( dr == DialogResult.No ) return false;
				}
				// This check shows no message here; a false result simply ends the save.
				if ( !ValidateLinkedItemCode() ) return false;

				//
				// Product
				//
				var service = new ProductService();
				// The existing price, store and Register4680 rows are searched in this product's
				// child collections below, so an existing row is reused and a new one is built
				// only when no match exists.
				var product = service.GetProductByUpcWithAllDetails( upc );
				product.AuditSource = Name;
				// The direct cast requires the brand lookup's EditValue to be a boxed int; the
				// casts for section, department, status and type below likewise require a short,
				// int or string of exactly that type.
				product.BrandId = ( int )brandLookupEdit.EditValue;
				product.ProductUom = uomComboBoxEdit.Text;

				var uow = new UnitOfWork2();
				// Only insert and update blocks are listed in the commit order, so this unit of
				// work commits no deletes.
				var blocksToCommit = new[] { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
				uow.CommitOrder = new List<UnitOfWorkBlockType>( blocksToCommit );
				uow.AddForSave( product );

				product.BrandItemDescription = itemDescriptionTextEdit.Text;
				// The section id comes from the hyperlink editor's Tag, not from its text.
				product.SectionId = ( int )categoryClassDescHyperLinkEdit.Tag;
				product.DepartmentId = ( short )departmentLookupEdit.EditValue;
				product.ProductStatus = ( string )statusLookupEdit.EditValue;
				product.ProductType = ( string )productTypeLookupEdit.EditValue;
				product.ProductSize = MathUtils.IfNull( sizeTextEdit.EditValue, 0 );
				product.ProductAvailableDate = availableDateEdit.DateTime.Date;
				product.StatusModifiedDate = statusChangeDateEdit.DateTime.Date;
				product.ReceiveByWeight = BooleanUtils.IfNull( receiveByWeightCheckEdit.EditValue, false );

				var sign = product.ProductSign;
				sign.AuditSource = Name;
				// When the display brand is left blank, GetDisplayText of the brand lookup's text
				// is used instead.
				if ( string.IsNullOrEmpty( displayBrandTextEdit.Text ) )
					sign.DisplayBrand = GetDisplayText( brandLookupEdit.Text );
				else
					sign.DisplayBrand = displayBrandTextEdit.Text;
				// A blank display description falls back to GetDisplayText of the item
				// description, cut by StringUtils.Left to its first 50 characters.
				if ( string.IsNullOrEmpty( displayDescrTextEdit.Text ) )
					sign.DisplayDescription = StringUtils.Left( GetDisplayText( itemDescriptionTextEdit.Text ), 50 );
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

				// A null or DBNull date writes a database NULL through SetNewFieldValue, since
				// ReviewedDate is given a DateTime only in the other branch.
				if ( reviewedDateDateEdit.EditValue != null && !reviewedDateDateEdit.EditValue.Equals( DBNull.Value ) )
					sign.ReviewedDate = reviewedDateDateEdit.DateTime;
				else
					sign.SetNewFieldValue( ( int )ProductSignFieldIndex.ReviewedDate, null );

				sign.SoldAs = soldAsTextEdit.Text;
				sign.GroupBrandName = groupBrandNameTextEdit.Text;
				sign.GroupItemDescription = groupDescriptionTextEdit.Text;
				sign.GroupSizeRange = groupSizeRangeTextEdit.Text;
				// An empty print quantity stores 0; a value that is present must be a boxed int
				// for the cast to succeed.
				if ( groupPrintQtyTextEdit.EditValue != null && !groupPrintQtyTextEdit.EditValue.Equals( DBNull.Value ) )
					sign.GroupPrintQty = ( int )groupPrintQtyTextEdit.EditValue;
				else
					sign.GroupPrintQty = 0;
				sign.GroupComment = groupCommentTextEdit.Text;
				uow.AddForSave( product.ProductSign );

				//
				// ProductPrice
				//
				var ppPredicate = new PredicateExpression( ProductPriceFields.PriceType == "N" );
				ppPredicate.AddWithAnd( ProductPriceFields.StoreId == Settings.Shared.StoreNumber );
				var matches = product.ProductPrice.FindMatches( ppPredicate );
				ProductPriceEntity ppEntity = null;
				if ( matches.Count > 0 )
					ppEntity = product.ProductPrice[ matches[ 0 ] ];
				else
					ppEntity = new ProductPriceEntity( "N", Settings.Shared.StoreNumber, upc );
				ppEntity.Price = MathUtils.IfNull( priceTextEdit.EditValue, 0 );
				// The defaults passed in case the editors are empty are a deal quantity of 1, a
				// multi-price group of 0 and a price method of "A".
				ppEntity.DealQty = MathUtils.IfNull( dealQtyTextEdit.EditValue, ( short )1 );
				ppEntity.MultiPriceGroup = ByteUtils.IfNull( multiPriceGroupTextEdit.EditValue, ( byte )0 );
				ppEntity.PriceMethod = StringUtils.IfNull( priceMethodLookupEdit.EditValue, "A" );
				ppEntity.DealPrice = MathUtils.IfNull( dealPriceTextEdit.EditValue, 0 );
				ppEntity.AuditSource = Name;
				uow.AddForSave( ppEntity );

				//
				// ProductStore
				//
				ProductStoreEntity psEntity = null;
				var psPredicate = new PredicateExpression( ProductStoreFields.StoreId == Settings.Shared.StoreNumber );
				psPredicate.AddWithAnd( ProductStoreFields.Upc == upc );
				matches = product.ProductStore.FindMatches( psPredicate );
				if ( matches.Count > 0 )
					psEntity = product.ProductStore[ matches[ 0 ] ];
				else
				{
					// A new store row starts with TaxE false, TaxF 0 and TradingStamp false; TaxF
					// is then overwritten from the radio group below.
					psEntity = new ProductStoreEntity( Settings.Shared.StoreNumber, upc );
					psEntity.TaxE = false;
					psEntity.TaxF = 0;
					psEntity.TradingStamp = false;
				}
				psEntity.AuditSource = Name;
				psEntity.Posvalid = posValidCheckEdit.Checked;
				psEntity.LabelSize = StringUtils.IfNull( labelSizeLookupEdit.EditValue, "" );
				psEntity.FoodStamp = foodStampcheckEdit.Checked;
				psEntity.QtyOnHand = MathUtils.IfNull( qtyOnHandTextEdit.EditValue, 0 );
				//Fix if other processing has set it to 0 but set altTaxBit5 flag
				if ( ! chkAltTaxBit5.Checked && psEntity.QtyOnOrder == 1)
					psEntity.QtyOnOrder = 0;
				else if ( chkAltTaxBit5.Checked )
					psEntity.QtyOnOrder = 1;
				psEntity.TaxA = taxACheckEdit.Checked;
				psEntity.TaxB = taxBCheckEdit.Checked;
				psEntity.TaxC = taxCCheckEdit.Checked;
				psEntity.TaxD = taxDCheckEdit.Checked;

				// The radio group's EditValue must be a boxed int, because it is cast directly.
				psEntity.TaxF = (int)rgTaxF.EditValue;
				psEntity.Wic = wicCheckEdit.Checked;
				psEntity.WicCvv = wicCvvCheckEdit.Checked;
				psEntity.QhpQualifiedHealthcareItem = qhpQualifiedHealthcareItem.Checked;
				//set Rx Prescription flag of the product store

				psEntity.RxPrescriptionItem = rxPrescriptionItem.Checked;
				//deposit code upc
				if ( userData2TextEdit.Text != "" && userData2TextEdit.Text != "0" )
					psEntity.DepositUpc = userData2TextEdit.Text;
				else
				{
					// When the deposit field is blank or "0", a stored deposit UPC is cleared to
					// an empty string; a stored value that is already "" or "0" is left unchanged.
					if ( psEntity.DepositUpc != "" && psEntity.DepositUpc != "0" )
						psEntity.DepositUpc = "";
				}
				if ( labelRequestCheckEdit.Checked )
				{
					// The label request date is parsed from the label text, so that text must hold
					// a date in a format the current culture can read, or the save throws. A new
					// request, whose label is still empty, is dated now.
					psEntity.LabelRequestDate = labelRequestDateLabel.Text == "" ? DateTime.Now : DateTime.Parse(labelRequestDateLabel.Text);
					// The request user is the signed-in UIController user.
					psEntity.LabelRequestUser = UIController.UserName;
				}
				else
				{
					// An unchecked request clears both the date and the user to database NULL.
					psEntity.SetNewFieldValue( ( int )ProductStoreFieldIndex.LabelRequestDate, null );
					psEntity.SetNewFieldValue( ( int )ProductStoreFieldIndex.LabelRequestUser, null );
				}

				// ReportingCode is filled from the tare weight editor's text.
				psEntity.ReportingCode = txtTareWeight.Text;

				uow.AddForSave( psEntity );

				//
				// Register4680
				//
				Register4680Entity ePosExtra = null;
				// The Register4680 row is matched by store and UPC; a new one starts with User2 to
				// User4 false and UserData1 and UserData2 at 0.
				var pePredicate = new PredicateExpression( Register4680Fields.StoreId == Settings.Shared.StoreNumber );
				pePredicate.AddWithAnd( Register4680Fields.Upc == upc );
				matches = product.Register4680.FindMatches( pePredicate );
				if ( matches.Count > 0 )
					ePosExtra = product.Register4680[ matches[ 0 ] ];
				else
				{
					ePosExtra = new Register4680Entity( upc, Settings.Shared.StoreNumber );
					ePosExtra.User2 = false;
					ePosExtra.User3 = false;
					ePosExtra.User4 = false;
					ePosExtra.UserData1 = 0;
					ePosExtra.UserData2 = 0;
				}
				ePosExtra.AuditSource = Name;
				ePosExtra.Posdescription = posDescriptionTextEdit.Text;
				ePosExtra.Advertized = pointsOnlyCheckEdit.Checked;
				ePosExtra.KeepItemMovement = keepItemMovementCheckEdit.Checked;
				ePosExtra.PriceRequired = priceRequiredCheckEdit.Checked;
				ePosExtra.WeightPriceRequired = weightPriceRequiredCheckEdit.Checked;
				ePosExtra.CouponFamilyCurrent = MathUtils.IfNull(couponFamilyCurrentTextEdit.EditValue, ( short )0);
				ePosExtra.CouponFamilyPrevious = MathUtils.IfNull(couponFamilyPreviousTextEdit.EditValue, (short)0);
				ePosExtra.Discountable = discountableCheckEdit.Checked;
				ePosExtra.CouponMultiple = couponValueMultipleCheckEdit.Checked;
				ePosExtra.ExceptLogItemSale = exceptLogItemSaleCheckEdit.Checked;
				ePosExtra.QtyAllowed = qtyAllowedCheckEdit.Checked;
				ePosExtra.QtyRequired = qtyRequiredCheckEdit.Checked;
				ePosExtra.AuthSale = authSaleCheckEdit.Checked;
				ePosExtra.RestrictSaleHours = restrictSaleHoursCheckEdit.Checked;
				ePosExtra.TerminalItemRecord = terminalItemCheckEdit.Checked;
				ePosExtra.AllowPrint = allowPrintCheckEdit.Checked;
				ePosExtra.User1 = userOption1CheckEdit.Checked;
				// LinkCode is only assigned when the editor holds a non-empty value, so clearing
				// the field keeps the stored link code.
				if ( linkCodeTextEdit.EditValue != null && linkCodeTextEdit.Text != "" && !linkCodeTextEdit.EditValue.Equals( DBNull.Value ) )
					ePosExtra.LinkCode = MathUtils.IfNull( linkCodeTextEdit.EditValue, ( short )0 );
				// The same deposit field that set DepositUpc above is parsed here with
				// Int16.Parse, so text such as "40000" or anything non-numeric throws instead of
				// saving.
				if ( userData2TextEdit.EditValue != null && !userData2TextEdit.EditValue.Equals( DBNull.Value ) && userData2TextEdit.Text != "0" )
					ePosExtra.UserData2 = Int16.Parse(userData2TextEdit.Text);
				else 
				{
					// When the field is empty or "0", UserData2 is set to NULL only if it is
					// positive or already NULL; a new row keeps the 0 it was given above.
					if (ePosExtra.UserData2 > 0 || ePosExtra.TestCurrentFieldValueForNull(Register4680FieldIndex.UserData2)) ePosExtra.SetNewFieldValue((int)Register4680FieldIndex.UserData2, null);
				}
				ePosExtra.ApplyPoints = applyPointsCheckEdit.Checked;
				// Convert.ToByte turns the checkbox state into 1 for checked and 0 for unchecked.
				ePosExtra.ItemLinkToDeposit = Convert.ToByte(itemLinkToDepositCheckEdit.Checked);
				uow.AddForSave( ePosExtra );

				// Every entity added above is written by this single SaveUnitOfWork call.
				var sr = service.SaveUnitOfWork(uow, Name);

				//
				// Ask POS Update
				//
				if ( _wantPosUpdate )
				{
					// This is asked only when _wantPosUpdate is set; a Yes queues a POS update
					// batch for this UPC, passing an empty string as the third argument.
					var dr = Messenger.AskYesNo( "POS information has changed on this item." + Environment.NewLine + Environment.NewLine
						+ "Send to POS?", this.ParentForm);
					if ( dr == System.Windows.Forms.DialogResult.Yes )
					{
						var posQueueService = new PosQueueService();
						posQueueService.CreatePosUpdateBatch( upc,Name,"",UIController.UserName  );
					}
				}
			}

			//
			// Set IsDirty state
			//

			IsDirty = false;
			// Both flags are reset only on a save that reaches this point; every early return
			// leaves IsDirty and _wantPosUpdate as they were.
			_wantPosUpdate = false;
			return true;
		}
		/// <summary>
		/// Format Category Class
		/// </summary>
		/// <param name="sectionId">Section Id</param>
		/// <param name="categoryClassDescr">Category Class</param>
		/// <returns>formatted string</returns>
		private string FormatCategoryClass( int sectionId, string categoryClassDescr )
		{
			// For example, section 12 and "Dairy" give "12 - Dairy".
			return String.Format( "{0} - {1}", sectionId, categoryClassDescr );
		}

		#endregion

		#region > background worker <

		// load lookups
		private void backgroundWorker1_DoWork( object sender, DoWorkEventArgs e )
		{
			// Results are added in a fixed order, departments at 0 through price methods at 7, and
			// RunWorkerCompleted reads them back by those indexes.
			var result = new ArrayList();
			// department table is ordered by name
			result.Add( ExecuteDataTable( CommandType.Text, "select DepartmentId, DepartmentName + ' - ' + CONVERT(VARCHAR, DepartmentId) AS DepartmentName from department ORDER BY DepartmentName" ) );
			// Product types '6' and '7' are left out of the type list.
			result.Add( ExecuteDataTable( CommandType.Text, "SELECT ProductType, ProductTypeDescription FROM ProductType WHERE ProductType NOT IN ('6','7')" ) );
			result.Add( ExecuteDataTable( CommandType.Text, "select ProductStatus, ProductStatusDescription from productstatus order by ProductStatusDescription" ) );
			// The UNION adds a row with a NULL id and amount 0, labelled "(No Split charge)", so
			// the lookup can offer a choice of no markup.
			result.Add( ExecuteDataTable( CommandType.Text, "SELECT MarkupId, MarkupDescription, MarkUpAmount, CONVERT(VARCHAR,MarkUpAmount) + ' (' + MarkupDescription + ')' AS MarkupAmountAndDescription FROM productmarkup UNION SELECT NULL, NULL, 0, '(No Split charge)'" ) );
			result.Add( ExecuteDataTable( CommandType.Text, "SELECT b.BrandId, b.BrandName FROM brand b" ) );

			result.Add( ExecuteDataTable( CommandType.Text, "SELECT UOMCode FROM UnitOfMeasure ORDER BY UOMCode" ) );
			result.Add( ExecuteDataTable( CommandType.Text, "SELECT LabelType, LabelDescription FROM LabelType" ) );

			var service = new PriceMethodService();
			var dt = service.GetForItem();
			result.Add( dt );


			// setting e.Result for result processing
			e.Result = result;
		}

		/// <summary>
		/// Each index read here must match the order in which DoWork added that result.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			var result = e.Result as ArrayList;
			departmentLookupEdit.Properties.DataSource = result[ 0 ] as DataTable;
			productTypeLookupEdit.Properties.DataSource = result[ 1 ] as DataTable;
			statusLookupEdit.Properties.DataSource = result[ 2 ] as DataTable;
			colSplitChargeLookupEdit.DataSource = result[ 3 ] as DataTable;

			DataTable dtBrands = result[4] as DataTable;
			brandLookupEdit.Properties.DataSource = dtBrands; 

			DataTable dt = result[ 5 ] as DataTable;
			// UOM codes are appended to the combo's items rather than replacing them, so a second
			// run would list each code twice.
			foreach ( DataRow dr in dt.Rows ) uomComboBoxEdit.Properties.Items.Add( dr[ "UOMCode" ] );

			labelSizeLookupEdit.Properties.DataSource = result[ 6 ] as DataTable;
			priceMethodLookupEdit.Properties.DataSource = result[ 7 ] as DataTable;

			// Only one start action runs: a single UPC takes precedence, then a UPC list, then a
			// supplier id; Update() repaints the control before the search begins.
			if ( this.Args.Upc != null )
			{
				Update();
				searchTextEdit.EditValue = this.Args.Upc;
				DoSearch();
			}
			else if ( this.Args.UpcList != null && this.Args.UpcList.Count > 0 )
			{
				Update();
				DoLoadList( this.Args.UpcList );
			}
			else if ( this.Args.SupplierId != null  & this.Args.SupplierId!="")
			{
				Update();
				DoSupplierSearch( this.Args.SupplierId );
			}
		}

		#endregion

		#region > RefreshFocusedSearchItem <

		/// <summary>
		/// Refreshes the item in the search results grid with whatever is in the database
		/// </summary>
		private void RefreshFocusedSearchItem()
		{
			// Nothing changes when no UPC is focused or the item view returns no rows.
			var upc = GetFocusedUpc();
			if ( upc == "" ) return;
			var service = new ProductService();
			var dt = service.GetItemViewByUpc( upc );
			if ( dt.Rows.Count == 0 ) return;
			var dr = dt.Rows[ 0 ];

			var drTarget = searchResultsGridView.GetFocusedDataRow();
			// Assigning ItemArray replaces every column of the focused row by position, so the
			// view query must return columns in the same order as the search grid's table.
			drTarget.ItemArray = dr.ItemArray;
		}

		#endregion
	}
}
