/*
 * Saves the coupon being edited and handles the module's editor, toolbar and background events.
 * SaveData takes the coupon UPC kept in the UPC editor's Tag, checks the editable range and each
 * field, then copies the form values into the product, for every store in _storesTable, and saves
 * everything in one unit of work. Editor change handlers set IsDirty and _posUpdate; after a
 * successful save, _posUpdate decides whether the user is asked to queue a POS update. Clear and
 * lookup commands first offer to save unsaved changes, and they stop if the user cancels or the
 * save fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using CydeRex;
using CydeRex.Controls;
using static CydeRex.Settings;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Store
{
	[SmallImageAttribute("tag_16")]
	[LargeImage("tag_32")]
	[Caption("Coupons")]
	[SecurityRole("Item Maintenance")]
	[StartArgsType(typeof(CouponMaintStartArgs))]
	public partial class CouponMaintenance : PluginModule
	{
		/// <summary>
		/// Returns true only when every check passes and the unit of work has been saved. Each
		/// failed check returns false and leaves IsDirty unchanged, so the caller can keep the
		/// screen as it is.
		/// </summary>
		public bool SaveData()
		{
			// The UPC is read from the Tag rather than the typed text, so an edited but not yet
			// looked-up UPC is not saved. A blank result returns false with no message.
			var upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));
			if (upc == "")
				return false;

			// The editable range is read from Settings.Shared, and the warning shows both of its
			// ends.
			if (!CouponIsInEditableRange(upc))
			{
				Messenger.Warn(string.Format("Changes not allowed to this coupon because it is not within the editable range: {0}-{1}", Settings.Shared.EditableCouponRangeBeginUpc, Settings.Shared.EditableCouponRangeEndUpc), ParentForm);
				return false;
			}

			using (new CursorChanger())
			{
				var productService = new ProductService();
				// The product is loaded with all its details, because the loops below look up and
				// add child rows on its collections.
				var product = productService.GetProductByUpcWithAllDetails(upc);

				// A new (unsaved) entity means no product has this UPC, so there is nothing to
				// update.
				if (product.IsNew)
				{
					Messenger.Warn(string.Format("Coupon '{0}' not found.", upc), ParentForm);
					return false;
		}

				// Validate before save
				if (!ValidateLinkCode())
				{
					// Each failed check moves focus to the editor at fault and selects its
					// contents so the user can retype it. ValidateLinkCode and ValidatePromoCode
					// show their own warnings.
					linkCodeEdit.Focus();
					linkCodeEdit.SelectAll();
					return false;
				}

				if (!ValidatePromoCode())
				{
					promoCodeEdit.Focus();
					promoCodeEdit.SelectAll();
					return false;
				}

				if (!ValidateLimit())
				{
					Messenger.Warn("'Limit' value is invalid. Second digit cannot be zero when 'Big Cpn Limit' is turned off.", ParentForm);
					priceMultCalcEdit.Focus();
					priceMultCalcEdit.SelectAll();
					return false;
				}

				if (!ValidateMinPurch())
				{
					Messenger.Warn("'Min Purch' value is invalid.  Cannot exceed 32767.", ParentForm);
					userData2TextEdit.Focus();
					userData2TextEdit.SelectAll();
					return false;
				}

				if (!ValidateBrand())
				{
					Messenger.Warn("Select a valid Brand.", ParentForm);
					brandLookupEdit.Focus();
					brandLookupEdit.ShowPopup();
					return false;
				}

				// Every entity below is queued in this one unit of work and saved by a single
				// SaveUnitOfWork call after the Product is added.
				UnitOfWork2 unitOfWork = new UnitOfWork2();

				// Register line by line (store specific)
				foreach (DataRow storeDr in _storesTable.Rows)
				{
					// Each store row gets its own Register4680 record. If the store has none yet,
					// a new one is added to the product's collection so the collection save below
					// writes it.
					short storeId = (short)storeDr["StoreId"];
					Register4680Entity register4680 = productService.GetRegister4680Entity(product, storeId);

					if (register4680.IsNew)
					{
						register4680 = product.Register4680.AddNew();
						register4680.Upc = product.Upc;
						register4680.StoreId = storeId;
					}

					register4680.Posdescription = posDescriptionTextEdit.Text;
					register4680.User1 = userOption1CheckEdit.Checked;
					register4680.User2 = userOption2CheckEdit.Checked;
					register4680.User3 = userOption3CheckEdit.Checked;
					register4680.User4 = userOption4CheckEdit.Checked;

					// A blank promo code sets the field to null rather than zero.
					if (promoCodeEdit.EditValue != null && promoCodeEdit.EditValue != DBNull.Value)
						register4680.UserData1 = promoCodeEdit.EditValue.IfNull<short>(0);
					else
						register4680.SetNewFieldValue(Register4680FieldIndex.UserData1, null);
					// Min Purch has already been made a valid short by ValidateMinPurch, so
					// short.Parse here does not meet blank or out-of-range text.
					if (userData2TextEdit.EditValue != null && userData2TextEdit.EditValue != DBNull.Value)
						register4680.UserData2 = short.Parse(userData2TextEdit.EditValue.ToString());
					else
						register4680.SetNewFieldValue(Register4680FieldIndex.UserData2, null);

					register4680.ApplyPoints = applyPointsCheckEdit.Checked;
					register4680.Discountable = discountableCheckEdit.Checked;
					register4680.CouponMultiple = couponMultipleCheckEdit.Checked;
					register4680.ExceptLogItemSale = exceptLogItemSaleCheckEdit.Checked;
					register4680.Advertized = advertizedCheckEdit.Checked;
					register4680.QtyAllowed = qtyAllowedCheckEdit.Checked;
					register4680.QtyRequired = qtyRequiredCheckEdit.Checked;
					register4680.AuthSale = authSaleCheckEdit.Checked;
					register4680.RestrictSaleHours = restrictSaleHours.Checked;
					register4680.AllowPrint = allowPrintCheckEdit.Checked;
					register4680.ItemLinkToDeposit = itemLinkToDepositCheckEdit.Checked ? (byte) 1 : (byte) 0;
					
					// Both coupon family values are parsed without a null check, so both editors
					// must hold a value.
					register4680.CouponFamilyCurrent = short.Parse(couponFamilyCurrentCalcEdit.EditValue.ToString());
					register4680.CouponFamilyPrevious = short.Parse(couponFamilyPreviousCalcEdit.EditValue.ToString());

					if ((linkCodeEdit.EditValue != null) &&
						(linkCodeEdit.EditValue != DBNull.Value) &&
						(linkCodeEdit.Text != ""))
					{
						// The link code is written with the g0 format before it is parsed as a
						// short. A blank link code stores null.
						register4680.LinkCode = short.Parse(string.Format("{0:g0}", linkCodeEdit.EditValue));
					}
					else
					{
						register4680.SetNewFieldValue(Register4680FieldIndex.LinkCode, null);
					}

					register4680.PriceRequired = priceRequiredCheckEdit.Checked;
					register4680.WeightPriceRequired = weightPriceRequiredCheckEdit.Checked;
					register4680.ItemLinkToDeposit = itemLinkToDepositCheckEdit.Checked ? (byte) 1 : (byte) 0;
					register4680.KeepItemMovement = keepItemMovementCheckEdit.Checked;
					register4680.TerminalItemRecord = terminalItemCheckEdit.Checked;
					register4680.AuditSource = Name;
				}

				// Auto save related entities. Passing false because this is done manually in the bottom of this method.
				unitOfWork.AddCollectionForSave(product.Register4680, false, false);

				// ProductStore line by line (store specific)
				foreach (DataRow storeDr in _storesTable.Rows)
				{
					short storeId = (short)storeDr["StoreId"];
					// ProductStore uses the same pattern per store: the store's row is fetched or
					// added, then filled. TaxE, TaxF, TradingStamp, Wic and WicCvv are always
					// reset to false or zero here, whatever they held before.
					ProductStoreEntity productStore = productService.GetProductStoreEntity(product, storeId);

					if (productStore.IsNew)
					{
						productStore = product.ProductStore.AddNew();
						productStore.Upc = product.Upc;
						productStore.StoreId = storeId;
					}

					productStore.TaxA = taxACheckEdit.Checked;
					productStore.TaxB = taxBCheckEdit.Checked;
					productStore.TaxC = taxCCheckEdit.Checked;
					productStore.TaxD = taxDCheckEdit.Checked;
					productStore.TaxE = false;
					productStore.TaxF = 0;

					productStore.FoodStamp = foodStampCheckEdit.Checked;
					productStore.Posvalid = posValidCheckEdit.Checked;
					productStore.TradingStamp = false;
					productStore.Wic = false;
					productStore.WicCvv = false;
					productStore.AuditSource = Name;
				}
				unitOfWork.AddCollectionForSave(product.ProductStore, false, false);

				// Current 'Normal' Pricing line by line (store specific)
				foreach (DataRow storeDr in _storesTable.Rows)
				{
					short storeId = (short)storeDr["StoreId"];
					// Only the "N" price row of each store is edited. If the service returns an
					// existing row of another price type, that store is skipped with continue and
					// nothing is changed.
					ProductPriceEntity productPrice =
						productService.GetProductPriceEntity(product, "N", storeId);

					if (productPrice.IsNew)
					{
						productPrice = product.ProductPrice.AddNew();
						productPrice.Upc = product.Upc;
						productPrice.StoreId = storeId;
						productPrice.PriceType = "N";
					}
					else
					{
						if (productPrice.PriceType != "N")
							continue;
					}

					productPrice.PriceMethod = priceMethodLookupEdit.Text;
					productPrice.Price = (decimal)priceCalcEdit.EditValue;
					// A missing Limit gives a DealQty of 1.
					if (priceMultCalcEdit.EditValue != null)
						productPrice.DealQty = short.Parse(priceMultCalcEdit.EditValue.ToString());
					else
						productPrice.DealQty = 1;
					if (dealPriceCalcEdit.EditValue != null)
					{
						// The deal price editor holds the amount scaled by 100, so an entry of 150
						// is stored as 1.50M. A null value stores 0.00.
						var dealPrice = (decimal)dealPriceCalcEdit.EditValue / 100M;
						productPrice.DealPrice = dealPrice;
					}
					else
						productPrice.DealPrice = 0.00M;
					// The multi-price group must parse as a byte (0 to 255). Null stores 0.
					if (multiPriceGroupTextEdit.EditValue != null)
						productPrice.MultiPriceGroup = byte.Parse(multiPriceGroupTextEdit.EditValue.ToString());
					else
						productPrice.MultiPriceGroup = 0;
					productPrice.AuditSource = Name;
				}
				unitOfWork.AddCollectionForSave(product.ProductPrice, false, false);

				// ProductSign
				if (product.ProductSign == null)
					product.ProductSign = new ProductSignEntity(product.Upc);

				// ProductSign is one row per product, not per store, and is created on demand
				// above. Empty comment text is stored as null rather than as an empty string.
				product.ProductSign.ItemAttribute1 = itemAttribute1CheckEdit.Checked;
				product.ProductSign.ItemAttribute2 = itemAttribute2CheckEdit.Checked;
				if (displayComment1MemoEdit.EditValue != null &&
					displayComment1MemoEdit.Text != "")
					product.ProductSign.DisplayComment1 =
						(string)displayComment1MemoEdit.EditValue;
				else
					product.ProductSign.SetNewFieldValue(
						ProductSignFieldIndex.DisplayComment1, null);
				if (displayComment2MemoEdit.EditValue != null &&
					displayComment2MemoEdit.Text != "")
					product.ProductSign.DisplayComment2 =
						(string)displayComment2MemoEdit.EditValue;
				else
					product.ProductSign.SetNewFieldValue(
						ProductSignFieldIndex.DisplayComment2, null);
				product.ProductSign.AuditSource = Name;

				unitOfWork.AddForSave(product.ProductSign, false);

				// Product
				product.DepartmentId = (short)departmentIdGridLookupEdit.EditValue;
				product.ProductType = (string)productTypeRadioGroup.EditValue;
				product.BrandId = (int)brandLookupEdit.EditValue;
				product.BrandItemDescription = (string)brandItemDescriptionTextEdit.EditValue;
				product.AuditSource = Name;

				unitOfWork.AddForSave(product, false);
				// The module Name is passed with the unit of work, the same value written to every
				// AuditSource above.
				productService.SaveUnitOfWork(unitOfWork, this.Name, null);

				// Send to POS??
				if (_posUpdate)
				{
					// The POS prompt appears only after a successful save. _posUpdate is cleared
					// whether the user answers Yes or No, so the next save asks again only if a
					// POS field changes again.
					var result = Messenger.AskYesNo("POS information changed.\r\n\r\nUpdate POS?", ParentForm);
					if (result == DialogResult.Yes)
						UpdatePos("Send after save");

					_posUpdate = false;
				}

				// The save is complete here, so unsaved-change prompts stop appearing.
				IsDirty = false;
				return true;
			}
		}

		/// <summary>
		/// Passes _uncheckedFont to a CheckEditStyler, which applies its appearance across all
		/// child controls of this module.
		/// </summary>
		private void SetCheckEditFonts()
		{
			CheckEditStyler sc = new CheckEditStyler(_uncheckedFont);
			sc.SetAllChildrenAppearance(this);
		}

		/// <summary>
		/// Queues a POS update batch for the coupon in the Tag. The batch records this module's
		/// name, the reason text and the current user name.
		/// </summary>
		private void UpdatePos(string reason)
		{
			using (new CursorChanger())
			{
				var upc = couponUpcTextEdit.Tag.ToString();

				PosQueueService posQueueService = new PosQueueService();
				posQueueService.CreatePosUpdateBatch(upc, this.Name, reason, UIController.UserName);
			}
		}

		/// <summary>
		/// Fails whenever Big Cpn Limit (userOption3) is off and the Limit text contains the digit
		/// 0 anywhere. For example, "20" fails and "22" passes. When the option is on, every value
		/// passes.
		/// </summary>
		private bool ValidateLimit()
		{
			string limitValue = string.Format("{0}", priceMultCalcEdit.EditValue);

			if (!userOption3CheckEdit.Checked && limitValue.Contains("0"))
				return false;
			return true;
		}

		/// <summary>
		/// Fails on null, DBNull or any value whose text does not parse as an int. Any parsed int
		/// passes, including 0 and negative values.
		/// </summary>
		private bool ValidateBrand()
		{
			object value = brandLookupEdit.EditValue;
			if (value == null || value == DBNull.Value)
				return false;

			int result = -1;
			var valid = int.TryParse(value.ToString(), out result);

			if (!valid)
				return false;

			return true;
		}

		/// <summary>
		/// A blank link code, or one that expands to thirteen zeros, passes, so the field can be
		/// cleared. Otherwise the code must be the UPC of an existing product whose ProductType is
		/// "6" or "7".
		/// </summary>
		private bool ValidateLinkCode()
		{
			// 0 = ok to be blank / cleanup
			var upc = StringUtils.ExpandUpc(string.Format("{0:g0}", linkCodeEdit.EditValue));
			if (upc == string.Empty || upc == string.Empty.PadLeft(13, '0'))
				return true;

			var productService = new ProductService();
			var product = productService.GetProductByUpc(upc);

			if (product.IsNew)
			{
				Messenger.Warn(string.Format("Link code {0} is NOF", linkCodeEdit.EditValue), ParentForm);
				return false;
			}

			if (product.ProductType != "6" && product.ProductType != "7")
			{
				Messenger.Warn(string.Format("Link code {0} is not a coupon", linkCodeEdit.EditValue), ParentForm);
				return false;
			}

			return true;
		}
		/// <summary>
		/// A blank value is first replaced by 0 in the editor, so an empty Min Purch is saved as 0.
		/// Text outside the Int16 range (-32768 to 32767), or text that is not a number, fails.
		/// </summary>
		private bool ValidateMinPurch()
		{
			if (string.Format("{0}", userData2TextEdit.EditValue) == "")
				userData2TextEdit.EditValue = 0;
			Int16 result = 0;
			var valid = Int16.TryParse(userData2TextEdit.EditValue.ToString(), out result);

			if (!valid)
				return false;

			return true;
		}

		/// <summary>
		/// A blank promo code, or one that expands to thirteen zeros, passes. Otherwise the
		/// expanded value must parse as an int no greater than short.MaxValue. An existing product
		/// of type "6" or "7" passes, and a product of any other type fails. When no product
		/// matches, the user decides with OK or Cancel.
		/// </summary>
		private bool ValidatePromoCode()
		{
			// 0 = ok to be blank / cleanup
			var upc = StringUtils.ExpandUpc(string.Format("{0:g0}", promoCodeEdit.EditValue));
			if (upc == string.Empty || upc == string.Empty.PadLeft(13, '0'))
				return true;

			// If more than 2 bytes - show warning message and fail validation
			int promoCode = 0;
			// A value that fails int.TryParse also fails here, so promo codes too long for an int
			// are rejected with the same message.
			if (!int.TryParse(upc, out promoCode) || promoCode > short.MaxValue)
			{
				Messenger.Warn("Promo code must be between 1-32,767", ParentForm);
				return false;
			}

			// The product lookup uses a new connection from App.Instance, opened in a using block
			// so it is disposed when validation ends.
			using (var appDb = new CydeRex.Data.AppDb.AppDb(App.Instance.Connection.NewConnection(), Name))
			{
				var pCode = StringUtils.ExpandUpc(upc);
				var product = appDb.Product.Get(pCode);
				if (product != null)
				{
					if (product.ProductType != "6" && product.ProductType != "7")
					{
						Messenger.Warn(string.Format("{0} cannot be used as a promo code - already defined as an item", promoCode), ParentForm);
						return false;
					}
			}
			else
			{
					var result = Messenger.AskOkCancel(string.Format("Promo code {0} is not setup as a coupon.\r\n\r\nUse anyway?", promoCode), ParentForm);
					if (result == DialogResult.Cancel)
						return false;
				}
			}

			return true;
		}

		#region control event handlers
		/// <summary>
		/// Closes the module directly. This handler does not check IsDirty.
		/// </summary>
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Pressing Enter in the UPC editor starts the coupon lookup.
		/// </summary>
		private void couponUpcTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				LookupCoupon();
		}

		private void batchesGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Negative row handles, such as group rows, are left alone. Only the UPC column is
			// reformatted for display.
			if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
				return;
			if (e.Column == colUPC)
				e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
		}

		/// <summary>
		/// The screen is refreshed and focus returns to the UPC only when the save succeeds.
		/// </summary>
		private void saveButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!SaveData())
				return;
			RefreshData();
			FocusUpc();
		}

		private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// The same hyperlink editor serves two columns. A UPC link opens that item, and a
			// batch-id link opens the price batch module with the id from the cell.
			if (batchesGridView.FocusedColumn == colUPC)
			{
				SharedUtils.HandleOpenUpc((string)e.EditValue);
			}
			else if (batchesGridView.FocusedColumn == colHeaderBatchId)
			{
				UIController.CreatePlugin(new PriceBatchStartArgs((int)e.EditValue), false);
			}
			e.Handled = true;
		}

		private void clearButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Yes saves before clearing, No clears without saving, and Cancel stops. A failed save
			// also stops, so unsaved edits stay on screen. The prompt is skipped when no coupon
			// UPC is in the Tag.
			if (IsDirty)
			{
				var upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

				if (upc != "")
				{
					var result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);
					if (result == DialogResult.Cancel)
						return;
					if (result == DialogResult.Yes && !SaveData())
						return;
				}
			}
			FocusUpc();
			ClearScreen();
		}
		private void lookupAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				var upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

				if (upc != "")
				{
					var result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);
					if (result == DialogResult.Cancel)
						return;
					if (result == DialogResult.Yes && !SaveData())
						return;
				}
			}
			// All coupons are listed in a GenericLookup. The chosen row's CouponUpc goes into the
			// UPC editor, then RefreshData loads it.
			var productService = new ProductService();
			var table = productService.GetAllCoupons();
			var lookup = new GenericLookup("All Coupons", "Select coupon to edit", table, ParentForm);

			var lookupResult = lookup.Show();
			if (lookupResult == DialogResult.Cancel)
				return;

			couponUpcTextEdit.EditValue = (string)lookup._dr["CouponUpc"];
			RefreshData();
		}

		private void lookupEditable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				var upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

				if (upc != "")
				{
					var result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);
					if (result == DialogResult.Cancel)
						return;
					if (result == DialogResult.Yes && !SaveData())
						return;
				}
			}

			// Works like the all-coupons lookup, but the list is limited to the editable UPC range
			// from Settings.Shared, the same range SaveData checks.
			var productService = new ProductService();
			var table = productService.GetCouponsByRange(Settings.Shared.EditableCouponRangeBeginUpc, Settings.Shared.EditableCouponRangeEndUpc);
			var lookup = new GenericLookup("Editable Coupons", "Select coupon to edit", table, ParentForm);

			var lookupResult = lookup.Show();
			if (lookupResult == DialogResult.Cancel)
				return;

			couponUpcTextEdit.EditValue = (string)lookup._dr["CouponUpc"];
			RefreshData();
		}

		private void refreshMovementButton_Click(object sender, EventArgs e)
		{
			// Reads the typed UPC text, not the Tag, and does nothing when the editor is blank.
			if (couponUpcTextEdit.EditValue == null || couponUpcTextEdit.Text == "")
				return;

			string upc = (string)couponUpcTextEdit.EditValue;
			upc = StringUtils.ExpandUpc(upc);

			RefreshMovement(upc);
		}

		private void printMovementButton_Click(object sender, EventArgs e)
		{
			// Builds a bold three-line page header (coupon UPC, POS description and the start-end
			// date range) and the standard grid report footers, then shows a ribbon print preview.
			var phf = (DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter;
			phf.Header.Font = new Font("Arial", 12, FontStyle.Bold);
			phf.Header.Content.Clear();
			phf.Header.Content.Add(string.Format("Coupon Movement: {0}\r\n{1}\r\n{2:MM/dd/yyyy}-{3:MM/dd/yyyy}", couponUpcTextEdit.EditValue, posDescriptionTextEdit.EditValue, startDateDateEdit.EditValue, endDateDateEdit.EditValue));
			phf.Footer.Content.Clear();
			phf.Footer.Content.Add(WinAppSystem.GridReportFooter1Left);
			phf.Footer.Content.Add(WinAppSystem.GridReportFooter2Center);
			phf.Footer.Content.Add(WinAppSystem.GridReportFooter3Right);

			printableComponentLink1.CreateDocument();
			printableComponentLink1.ShowRibbonPreview();
		}

		private void escapeButton_Click(object sender, EventArgs e)
		{
			// The first Escape moves focus to the UPC editor. A second Escape, when the UPC editor
			// already has focus, clears the screen.
			if (!couponUpcTextEdit.Focused)
			{
				couponUpcTextEdit.Focus();
				couponUpcTextEdit.SelectAll();
			}
			else
			{
				ClearScreen();
			}
		}

		private void movementPivotGrid_CustomDrawFieldValue(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgs e)
		{
		}

		private void movementPivotGrid_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
		{
			// Zero quantities in the movement pivot grid show as blank cells. The value is cast to
			// decimal, so this field must always hold decimals.
			if (e.Field == qtyField)
			{
				decimal qty = (decimal)e.Value;
				if (qty == 0.0M)
				{
					e.DisplayText = "";
				}
			}
		}
		
		/// <summary>
		/// Runs the brand query off the UI thread. It returns one row per distinct BrandName,
		/// keeping the lowest BrandId of each name, and wraps the table in an ArrayList at index 0.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			var result = new System.Collections.ArrayList();
			result.Add(ExecuteDataTable(CommandType.Text, "SELECT b.BrandId, b.BrandName FROM brand b WHERE b.brandid IN (SELECT MIN(brandid) FROM brand GROUP BY BrandName)"));
			e.Result = result;
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Add the results to the lookups 
			var result = e.Result as System.Collections.ArrayList;
			// Reads index 0 of the worker's ArrayList and binds it as the brand lookup list.
			brandLookupEdit.Properties.DataSource = result[0] as DataTable;
		}

		private void posDescriptionTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Only changes to POS-related fields set _posUpdate. Brand item description, for
			// example, only marks the form dirty.
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void brandItemDescriptionTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

		private void departmentIdGridLookupEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void productTypeRadioGroup_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void priceMethodComboBox_EditValueChanged(object sender, EventArgs e)
		{
			// Limit editor states follow the price method: A disables both the group and deal
			// price editors, B enables only the group, and C, D and E enable both. Any other
			// method leaves both editors as they were.
			ResetCaptions();

			switch (priceMethodLookupEdit.Text)
			{
				case "A":
					multiPriceGroupTextEdit.Enabled = false;
					dealPriceCalcEdit.Enabled = false;
					break;

				case "B":
					multiPriceGroupTextEdit.Enabled = true;
					dealPriceCalcEdit.Enabled = false;
					break;

				case "C":
				case "D":
				case "E":
					multiPriceGroupTextEdit.Enabled = true;
					dealPriceCalcEdit.Enabled = true;
					break;
			}
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void priceCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void priceMultCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void dealPriceCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void multiPriceGroupTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void linkCodeCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
			}

		private void userData2TextEdit_EditValueChanged(object sender, EventArgs e)
		{
			ResetCaptions();
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void checkEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;

			// Only CheckEdit senders restyle the fonts. Every sender still marks the form dirty
			// and flags a POS update.
			CheckEdit ce = sender as CheckEdit;
			if (ce == null)
				return;

			SetCheckEditFonts();
		}

		private void couponFamilyCurrentCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		private void couponFamilyPreviousCalcEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;

			// Flag POS changes
			_posUpdate = true;
		}

		
		#endregion control event handlers
	}
}
