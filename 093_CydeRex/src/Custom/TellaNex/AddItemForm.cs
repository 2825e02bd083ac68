/*
 * A dialog that adds one item row to an ad in the C3AdDetail table. The constructor receives the
 * ad's id, name, dates and an optional template row, and the Load handler fills the dates and,
 * from the template, the ad retail type and value, offer dates, scan amount, offer number and
 * vendor fields. Leaving the UPC box looks the product up and fills brand, description and regular
 * retail. OK repeats that lookup, checks the scan amount and the ad retail format, asks before
 * replacing a row with the same ad and UPC, then inserts the new row and closes with
 * DialogResult.OK.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Custom.TellaNex.Biz;
using Utils = CydeRex.Custom.TellaNex.Biz.Utils;
using CydeRex.Shared.Biz;


namespace CydeRex.Custom.TellaNex
{
	public partial class AddItemForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once by the constructor; AdId and AdName key and label the inserted row, and the two
		/// dates are the default offer dates shown in Load.
		/// </summary>
		public int AdId { get; set; }
		public string AdName { get; set; }
		public DateTime AdStartDate { get; set; }
		public DateTime AdEndDate { get; set; }
		/// <summary>
		/// May be null; when set, its stored values prefill the form in Load.
		/// </summary>
		public C3AdDetailPoco TemplateItem { get; set; }


		public AddItemForm(int adId, string adName, DateTime adStart, DateTime adEnd, C3AdDetailPoco templateItem)
		{
			this.AdId = adId;
			this.AdName = adName;
			this.AdStartDate = adStart;
			this.AdEndDate = adEnd;
			this.TemplateItem = templateItem;

			// The properties are only read later, in the Load handler, so assigning them before
			// the controls exist is harmless.
			InitializeComponent();
		}

		private void AddItemForm_Load(object sender, System.EventArgs e)
		{
			// Ad dates are defaults; a template's own parseable dates overwrite them just below.
			startDateEdit.EditValue = AdStartDate;
			endDateEdit.EditValue = AdEndDate;

			if (TemplateItem != null)
			{
				//find type and value
				if (TemplateItem.AdRetail.Trim().ToUpper() != "NO PRICING")
				{
					// AdRetail is stored as "type value", the form built at insert time; for
					// example "BuyXfor$Y 2/5" gives type "BuyXfor$Y" and value "2/5". Text after a
					// second space is dropped.
					var rs = TemplateItem.AdRetail.Split(' ');
					adRetailTypeComboEdit.EditValue = rs[0];
					if (rs.Length > 1)
						adRetailValueTextEdit.EditValue = rs[1];
				}

				//assign number fields
				var dt = AdStartDate;
				// When a template date does not parse, the editor keeps the ad date set above.
				var sw = System.DateTime.TryParse(TemplateItem.StartDate, out dt);
				if (sw)
					startDateEdit.EditValue = dt;

				sw = System.DateTime.TryParse(TemplateItem.EndDate, out dt);
				if (sw)
					endDateEdit.EditValue = dt;

				scanAmountTextEdit.EditValue = TemplateItem.ScanAmount;
				couponRefNumberTextEdit.EditValue = TemplateItem.CouponRefNumber;
				vendorIdTextEdit.EditValue = TemplateItem.VendorID;
				vendorNameTextEdit.EditValue = TemplateItem.VendorName;
				vendorStreetTextEdit.EditValue = TemplateItem.VendorStreet;
				vendorCityTextEdit.EditValue = TemplateItem.VendorCity;
				vendorStateTextEdit.EditValue = TemplateItem.VendorState;
				vendorZipTextEdit.EditValue = TemplateItem.VendorZip;
				vendorContactTextEdit.EditValue = TemplateItem.VendorContact;
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Dashes are stripped because the UPC box displays a formatted UPC; running the lookup
			// again here means brand, description and regular retail match the UPC being saved.
			var r = RefreshItem(upcTextEdit.Text.Replace("-",""));
			if (!r.Successful)
			{
				// On a failed lookup the error shows on the UPC box and the dialog stays open.
				if (r.Messages.Count > 0)
					upcTextEdit.ErrorText = r.Messages[0];
				else
					upcTextEdit.ErrorText = "This value is not valid.";
			}
			else if (MathUtils.IfNull(scanAmountTextEdit.EditValue, 0m) <= 0m)
			{
				// An empty scan amount counts as 0 and is rejected like any value at or below
				// 0.00.
				Messenger.Warn("Scan amounts must exceed 0.00", this.ParentForm);
				scanAmountTextEdit.Focus();
				scanAmountTextEdit.SelectAll();
			}
			else
			{
				var adRetailType = StringUtils.IfNull(adRetailTypeComboEdit.EditValue, String.Empty);
				var value = StringUtils.IfNull(adRetailValueTextEdit.Text, String.Empty);
				// ValidateAdRetail shows its own warning on failure, so only focus is moved here.
				var sw = this.ValidateAdRetail(adRetailType, value);
				if (!sw)
				{
					adRetailValueTextEdit.Focus();
					adRetailValueTextEdit.SelectAll();
				}
				else
				{
					using (var cn = Utils.NewConnection(ConnectionType.Custom))
					{
						// Concatenating with "" turns a null edit value into an empty string; the
						// expanded form is used both for the duplicate check and for the stored
						// row, so the two match.
						var upc = "" + upcTextEdit.EditValue;
						upc = upc.ExpandUpc();
						var ad = cn.Query<C3AdDetailPoco>("SELECT * FROM C3AdDetail WHERE AdId = @AdId AND upc = @Upc", new { AdId = AdId, Upc = upc }).FirstOrDefault();
						if (ad != null)
						{
							// Answering No returns to the UPC box with nothing written; Yes
							// deletes the existing row, and the insert below then replaces it. The
							// delete and insert are separate statements on one connection.
							var rs = Messenger.AskYesNo(string.Format("Upc '{0}' is already assigned to this ad.  Overwrite?", upc), this);
							if (rs == System.Windows.Forms.DialogResult.No)
							{
								upcTextEdit.Focus();
								upcTextEdit.SelectAll();
								return;
							}
							cn.Execute("DELETE FROM C3AdDetail WHERE AdId = @AdId AND upc = @Upc", new { AdId = AdId, Upc = upc });
						}

						var newRow = new C3AdDetailPoco();
						newRow.AdId = this.AdId;
						newRow.AdName = this.AdName;
						newRow.upc = upc;
						newRow.CouponRefNumber = couponRefNumberTextEdit.Text;
						// Offer dates are stored as MM/dd/yyyy text, not as dates.
						newRow.StartDate = String.Format("{0:MM/dd/yyyy}", startDateEdit.EditValue);
						newRow.EndDate = String.Format("{0:MM/dd/yyyy}", endDateEdit.EditValue);
						newRow.brand = brandTextEdit.Text;
						newRow.Description = descriptionTextEdit.Text;
						// Rebuilds the "type value" string that Load splits on its first space.
						newRow.AdRetail = String.Format("{0} {1}", adRetailType, value);
						newRow.RegRetail = MathUtils.IfNull(regRetailTextEdit.EditValue, 0m);
						newRow.ScanAmount = MathUtils.IfNull(scanAmountTextEdit.EditValue, 0m);
						// An empty vendor number is stored as 0.
						newRow.VendorID = MathUtils.IfNull(vendorIdTextEdit.EditValue, 0);
						newRow.VendorName = vendorNameTextEdit.Text;
						newRow.VendorStreet = vendorStreetTextEdit.Text;
						newRow.VendorState = vendorStateTextEdit.Text;
						newRow.VendorCity = vendorCityTextEdit.Text;
						newRow.VendorZip = vendorZipTextEdit.Text;
						newRow.VendorContact = vendorContactTextEdit.Text;

						// Dapper binds each @name to the newRow property of the same name, so
						// columns the form never sets receive whatever value the new
						// C3AdDetailPoco holds.
						var sql =
@"
INSERT INTO C3AdDetail
           (AdId
           ,AdName
           ,ProjectedSales
           ,AdDate
           ,StartDate
           ,EndDate
           ,StyleName
           ,Header
           ,Footer
           ,AdInformation
           ,StoreNum
           ,StoreName
           ,GroupName
           ,BlockNumber
           ,PageNumber
           ,BlockTypeId
           ,BlockType
           ,Information
           ,StoreMemo
           ,LayoutMemo
           ,ProductId
           ,itemindex
           ,itemcode
           ,ItemCodebar
           ,upc
           ,upcbar
           ,brand
           ,Description
           ,pack
           ,Size
           ,CommodityId
           ,Commodity
           ,Casecost
           ,offinvoice
           ,reflectstartdate
           ,reflectenddate
           ,groupId
           ,groupdescription
           ,Promotion
           ,apbcoop
           ,PaAmount
           ,Minimum
           ,Limit
           ,pastartdate
           ,paenddate
           ,CouponRefNumber
           ,grMvt
           ,plyMvt
           ,GRPallet
           ,PLPallet
           ,RegRetail
           ,AdOffer
           ,BillBack
           ,ScanAmount
           ,CouponAmount
           ,AdRetail
           ,MinSuggested
           ,MaxSuggested
           ,netunit
           ,isAdInfo
           ,isBlockInfo
           ,isStoreMemo
           ,isLayoutMemo
           ,grossprofit
           ,VendorID
           ,VendorName
           ,VendorStreet
           ,VendorCity
           ,VendorState
           ,VendorZip
           ,VendorContact
           ,DeleteFlag)
     VALUES
           (@AdId
			,@AdName
			,@ProjectedSales
			,@AdDate
			,@StartDate
			,@EndDate
			,@StyleName
			,@Header
			,@Footer
			,@AdInformation
			,@StoreNum
			,@StoreName
			,@GroupName
			,@BlockNumber
			,@PageNumber
			,@BlockTypeId
			,@BlockType
			,@Information
			,@StoreMemo
			,@LayoutMemo
			,@ProductId
			,@itemindex
			,@itemcode
			,@ItemCodebar
			,@upc
			,@upcbar
			,@brand
			,@Description
			,@pack
			,@Size
			,@CommodityId
			,@Commodity
			,@Casecost
			,@offinvoice
			,@reflectstartdate
			,@reflectenddate
			,@groupId
			,@groupdescription
			,@Promotion
			,@apbcoop
			,@PaAmount
			,@Minimum
			,@Limit
			,@pastartdate
			,@paenddate
			,@CouponRefNumber
			,@grMvt
			,@plyMvt
			,@GRPallet
			,@PLPallet
			,@RegRetail
			,@AdOffer
			,@BillBack
			,@ScanAmount
			,@CouponAmount
			,@AdRetail
			,@MinSuggested
			,@MaxSuggested
			,@netunit
			,@isAdInfo
			,@isBlockInfo
			,@isStoreMemo
			,@isLayoutMemo
			,@grossprofit
			,@VendorID
			,@VendorName
			,@VendorStreet
			,@VendorCity
			,@VendorState
			,@VendorZip
			,@VendorContact
			,@DeleteFlag
			)";

						cn.Execute(sql, newRow);
					}

					// Reached only after the insert returns, so callers see OK only when a row was
					// written.
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Returns true when the value fits the format for the chosen ad retail type, and shows one
		/// warning otherwise; the parsed numbers are discarded, only whether parsing succeeds
		/// matters.
		/// </summary>
		private bool ValidateAdRetail(string type, string value)
		{
			var result = true;
			var decimalValue = 0m;
			var shortValue = Convert.ToInt16(0);
			switch (type)
			{
				case "AdRetail":
				case "AdRetailSave":
				case "YouPayFractionOff":
				case "YouPayPercentOff":
					// A value such as "2.99" passes both checks.
					if( !value.IsNumericWithDecimal() )
						result = false;
					else
						result = decimal.TryParse(value, out decimalValue);
					if(!result)
						Messenger.Warn( string.Format("Non-numeric AdRetail not recognized [{0} {1}]", type, value), this.ParentForm);
					break;

				case "BuyXfor$Y":
				case "BuyXfor$YSave":
					// Expects "X/Y" with whole numbers that fit a short: "2/5" passes, "2/5.00"
					// fails at short.TryParse, and parts after the second are ignored, so "2/5/9"
					// passes.
					var pair = value.Split('/');
					if (pair.Length < 2 || !pair[0].IsNumericWithDecimal() || !pair[1].IsNumericWithDecimal())
						result = false;
					else
					{
						var sw1 = short.TryParse(pair[0], out shortValue);
						var sw2 = short.TryParse(pair[1], out shortValue);
						if (!sw1 || !sw2)
							result = false;
					}
					if (!result)
						Messenger.Warn(string.Format("Unrecognized price format [{0} {1}]", type, value), this.ParentForm);
					break;

				case "BuyXGetYFree":
				case "BuyXGetYFreeSave":
				case "BuyXGetYFreeLimit":
				case "BuyXGetYFreeLimitSave":
					// The third part is checked only when the value text itself contains "Limit":
					// "2/1/Limit4" strips "Limit" and parses 4, while "2/1/4" skips the limit
					// check even for a Limit type.
					var trio = value.Split('/');
					if (trio.Length < 2 || !trio[0].IsNumericWithDecimal() || !trio[1].IsNumericWithDecimal())
						result = false;
					else
					{
						var sw1 = short.TryParse(trio[0], out shortValue);
						var sw2 = short.TryParse(trio[1], out shortValue);
						var sw3 = true;
						if (trio.Length > 2 && value.Contains("Limit"))
						{
							var limit = trio[2].Replace("Limit","");
							sw3 = short.TryParse(limit, out shortValue);
						}
						if (!sw1 || !sw2 || !sw3)
							result = false;
					}
					if (!result)
						Messenger.Warn(string.Format("Unrecognized price format [{0} {1}]", type, value), this.ParentForm);
					break;

				// Any other type, including an empty one from a null combo value or text typed
				// into the combo, is rejected.
				default:
					result = false;
					Messenger.Warn(string.Format("Unrecognized price format [{0} {1}]", type, value), this.ParentForm);
					break;
			}
			return result;
		}

		/// <summary>
		/// Changes only the shown text, never the edit value; a null value keeps the default
		/// display.
		/// </summary>
		private void upcTextEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			if (e.Value == null)
				return;

			e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
		}

		/// <summary>
		/// Fails without a message on empty input and with "Upc is NOF" when the product lookup
		/// returns a new, unsaved product. On success it writes the expanded UPC back to the box
		/// and fills brand, description and regular retail.
		/// </summary>
		private ServiceResult RefreshItem(string upc)
		{
			var result = new ServiceResult(true);

			if (string.IsNullOrEmpty(upc))
			{
				result.Successful = false;
				return result;
			}
			
			upc = upc.ExpandUpc();
			upcTextEdit.Text = upc;

			using(new CursorChanger())
			{
				var ps = new ProductService();
				var product = ps.GetProductByUpcWithAllDetails(upc);
				if (!product.IsNew)
				{
					brandTextEdit.Text = product.Brand.BrandName;
					descriptionTextEdit.Text = product.BrandItemDescription;
					// Regular retail is the first price with type "N"; with none it is set to
					// 0.00.
					var regList = product.ProductPrice.FindMatches(CydeRex.Shared.Dal.HelperClasses.ProductPriceFields.PriceType == "N");
					if (regList.Count > 0)
					{
						var priceEntity = product.ProductPrice[regList[0]];
						regRetailTextEdit.EditValue = priceEntity.Price;
					}
					else
						regRetailTextEdit.EditValue = 0.00m;
				}
				else
				{
					result.Successful = false;
					result.Messages.Add("Upc is NOF");
					return result;
				}

				return result;
			}
		}

		/// <summary>
		/// Runs the same lookup as OK so the fields fill as soon as the user leaves the box, and
		/// clears the error once the UPC is found.
		/// </summary>
		private void upcTextEdit_Leave(object sender, System.EventArgs e)
		{
			var r = RefreshItem(upcTextEdit.Text.Replace("-", ""));
			if (!r.Successful)
			{
				if (r.Messages.Count > 0)
					upcTextEdit.ErrorText = r.Messages[0];
				else
					upcTextEdit.ErrorText = "This value is not valid.";
			}
			else
				upcTextEdit.ErrorText = "";
		}

		/// <summary>
		/// Keeps the end date picker from going earlier than the start date. The cast relies on the
		/// start editor never holding null, which its AllowNullInput setting keeps. Only the
		/// minimum changes; an end date already set earlier stays as it is.
		/// </summary>
		private void startDateEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			this.endDateEdit.Properties.MinValue = (System.DateTime)this.startDateEdit.EditValue;
		}

		/// <summary>
		/// Fills fixed vendor values; the contact field is not touched and keeps whatever it held.
		/// </summary>
		private void DefaultVendorInfoToZaltevelVendor()
		{
			this.vendorIdTextEdit.EditValue = 1;
			this.vendorNameTextEdit.EditValue = "Example Coupon Dpt";
			this.vendorStreetTextEdit.EditValue = "100 Example Street PO Box 1000";
			this.vendorCityTextEdit.EditValue = "SAMPLETOWN";
			this.vendorStateTextEdit.EditValue = "XX";
			this.vendorZipTextEdit.EditValue = 12345;
		}
		/// <summary>
		/// Wired to the "Default to Example Vendor" button.
		/// </summary>
		private void defaultSptnButton_Click(object sender, EventArgs e)
		{
			this.DefaultVendorInfoToZaltevelVendor();
		}
	}
}
