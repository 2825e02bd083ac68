/*
 * A modal dialog that gathers pricing choices for a batch of added items. It offers a pricing mode
 * from four radio buttons, a price method, multiple, price, MP group and deal price, plus an
 * optional coupon and promo code. The caller builds it with a store id and a price-method table,
 * shows it, and on OK reads the public properties, which parse the editors and fall back to
 * defaults when blank. Coupon details arrive either from the coupon lookup button or from
 * validating a typed coupon UPC against the product record; both paths write the read-only coupon
 * fields and the promo code. OK checks the specific-pricing entries and the promo code before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;
using CydeRex;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using static CydeRex.Settings;
using CydeRex.UiCore;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;

namespace CydeRex.Shared
{
    public class BatchPricingInputForm : System.Windows.Forms.Form
	{
        #region Private Fields
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Store id from the constructor; it filters coupons on data-warehouse stores and picks the
        /// Register4680 row during coupon validation.
        /// </summary>
        private short _storeNumber;

        #endregion

        #region Methods

        #region Public Methods
        #endregion
        #region Constructors
        
        /// <summary>
        /// priceMethodDataTable needs a PriceMethod column, which the lookup uses as both display
        /// and value member, and an ItemPriceMethodDescription column for the drop-down.
        /// </summary>
        public BatchPricingInputForm(short storeId, DataTable priceMethodDataTable)
        {
            InitializeComponent();
            _storeNumber = storeId;
            priceMethodLookupEdit.Properties.DataSource = priceMethodDataTable;
            // Set after the data source is bound so "A" can match a row; the EditValueChanged
            // handler then leaves the deal price disabled.
            this.priceMethodLookupEdit.EditValue = "A";
        }
        #endregion
        #region Events
        private void BatchPricingInputForm_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Setting the promo to coupon upc automatically
        /// </summary>
        private void couponTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            promoTextEdit.EditValue = couponTextEdit.EditValue;
        } 
        
        
        #endregion

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // Under specific pricing, the price method and multiple must be non-null and the price
            // non-blank; the multiple starts at 1 from the designer, so only clearing it fails the
            // check.
            if (rbSpecificPricing.Checked == true)
            {
                bool blPass = true;

                if (this.priceMethodLookupEdit.EditValue == null)
                    blPass = false;

                if (multipleTextEdit.EditValue == null)
                    blPass = false;

                if (priceTextEdit.EditValue == null || priceTextEdit.EditValue.ToString() == "")
                    blPass = false;

                // Added multiple check
                if (!blPass)
                {
                    Messenger.Show("'Specific Pricing' is selected but no pricing was entered.", this);
                    return;
                }
            }

            // Check promo code on-file. Prompt if not a real coupon
            if (!string.IsNullOrEmpty(promoTextEdit.Text))
            {
                int promoCode = 0;
                // Text must parse as an int no larger than short.MaxValue; for example "40000"
                // parses but exceeds 32767 and is rejected. The five-digit mask keeps out signs.
                if (!int.TryParse(promoTextEdit.Text ?? "", out promoCode) || promoCode > short.MaxValue)
                {
                    Messenger.Warn("Promo Code must be between 1-32,767", this);
                    return;
                }

                // A new connection is opened for this check and disposed with the AppDb at the end
                // of the using block.
                using (AppDb appDb = new AppDb(App.Instance.Connection.NewConnection(null, null), this.Name, null, false, true))
                {
                    string upc = StringUtils.ExpandUpc(promoTextEdit.Text);
                    Product product = appDb.Product.Get(upc, null);
                    // No product for the expanded promo text means it is not a coupon on file; the
                    // user can still accept it, and Cancel keeps the dialog open.
                    if (product == null)
                    {
                        DialogResult response = Messenger.AskOkCancel("Promo code " + promoTextEdit.Text + " is not setup as a coupon.\r\n\r\nUse anyway?", this.ParentForm);
                        if (response == DialogResult.Cancel)
                            return;
                    }
                }
            }
            // The caller sees OK and may then read the properties; cancelButton_Click reports
            // Cancel instead.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Data-warehouse stores list only this store's coupons; other store types list all of
        /// them.
        /// </summary>
        private void couponTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ProductService service = new ProductService();
            DataTable dt = new DataTable();
            if (Licensing.StoreType == StoreType.DataWarehouse)
                dt = service.GetAllCoupons(this.StoreNumber);
            else
                dt = service.GetAllCoupons();
            GenericLookup lookup = new GenericLookup("Coupons", "Select a coupon", dt, this.ParentForm);
            DialogResult result = lookup.Show();
            if (result == DialogResult.Cancel)
                return;

            // The selected row must have CouponUpc, PriceMethod, Price, Limit and DealPrice; the
            // unboxing casts need decimal and short columns, or they throw InvalidCastException.
            string upc = (string)lookup._dr["CouponUpc"];
            // The promo code is the last five characters of the UPC; for example "000000012345"
            // gives "12345", stored as the int 12345. Convert.ToInt32 throws if those characters
            // are not digits.
            string promo = upc;
            if (promo.Length > 5)
                promo = StringUtils.Right(promo, 5);

            couponTextEdit.EditValue = upc;
            couponPriceMethodTextEdit.EditValue = lookup._dr["PriceMethod"];
            couponPriceTextEdit.EditValue = (decimal)lookup._dr["Price"];
            couponLimitTextEdit.EditValue = (short)lookup._dr["Limit"];
            couponDealPrice.EditValue = (decimal)lookup._dr["DealPrice"];

            promoTextEdit.EditValue = Convert.ToInt32(promo);
        }

        private void couponTextEdit_Validating(object sender, CancelEventArgs e)
        {
            using (new CursorChanger())
            {
                // Clearing first means an empty, unknown or non-coupon UPC leaves no details from
                // an earlier coupon.
                ClearCouponFields();

                string upc = StringUtils.ExpandUpc(couponTextEdit.Text);

                // A blank entry is allowed and passes validation with the coupon fields cleared.
                if (upc == string.Empty)
                    return;

                ProductService service = new ProductService();
                ProductEntity product = service.GetProductByUpcWithAllDetails(upc);
                // A new (unsaved) entity means no product matched; e.Cancel keeps focus in the
                // coupon box until it is fixed or emptied.
                if (product.IsNew)
                {
                    Messenger.Show($"{CouponUpc} is not on file.", this);
                    couponTextEdit.SelectAll();
                    couponTextEdit.Focus();
                    e.Cancel = true;
                    return;
                }
                // Only product types "6" and "7" are accepted as coupons.
                if (product.ProductType != "6" && product.ProductType != "7")
                {
                    Messenger.Show($"{CouponUpc} is not a coupon.", this);
                    couponTextEdit.SelectAll();
                    couponTextEdit.Focus();
                    e.Cancel = true;
                    return;
                }

                // The first price row with PriceType "N" supplies the coupon details; its DealQty
                // fills the limit field.
                List<int> priceMethodsForWorkstationNet5 = product.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "N"));
                if (priceMethodsForWorkstationNet5.Count > 0)
                {
                    var coupon = product.ProductPrice[priceMethodsForWorkstationNet5[0]];
                    
                    couponPriceMethodTextEdit.EditValue = coupon.PriceMethod;
                    couponPriceTextEdit.EditValue = coupon.Price;
                    couponLimitTextEdit.EditValue = coupon.DealQty;
                    couponDealPrice.EditValue = coupon.DealPrice;
                }

                // Add Promo Code for Store Coupons
                List<int> registerFourSixEight = product.Register4680.FindMatches(new PredicateExpression(Register4680Fields.StoreId == this.StoreNumber));
                // The first Register4680 row for this store supplies the promo code from UserData1
                // and the CouponUser3 flag; with no row, both stay cleared.
                if (registerFourSixEight.Count > 0)
                {
                    var registerWithUpc = product.Register4680[registerFourSixEight[0]];
                    promoTextEdit.EditValue = Convert.ToInt32(registerWithUpc.UserData1);
                    CouponUser3 = registerWithUpc.User3;
                }
            }
        }

        /// <summary>
        /// string.Format turns a null value into "", which, like any method other than A through E,
        /// leaves the deal-price editor as it was.
        /// </summary>
        private void priceMethodLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            string pm = string.Format("{0}", priceMethodLookupEdit.EditValue) ;
            switch (pm)
	        {
		        case "A":
                case "B":
                    dealPriceTextEdit.Enabled = false;
                    break;
		        case "C" :
                case "D":
                case "E":
                    dealPriceTextEdit.Enabled = true;
                    break;
	        }
        }

        /// <summary>
        /// Resets every value that either coupon path fills, including the promo code and
        /// CouponUser3.
        /// </summary>
        private void ClearCouponFields()
        {
            couponPriceMethodTextEdit.EditValue = null;
            couponPriceTextEdit.EditValue = null;
            couponLimitTextEdit.EditValue = null;
            couponDealPrice.EditValue = null;

            promoTextEdit.EditValue =   null;
            CouponUser3 = false;
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion

        #region Properties

        #region Public Poperties

        /// <summary>
        /// Only the validation path sets this, from Register4680.User3; the lookup button path
        /// leaves it as it was.
        /// </summary>
        public bool CouponUser3
        {
            get;
            set;
        }

        /// <summary>
        /// A blank multiple reads as 1; the \d{1,2} mask limits typed input to 0–99.
        /// </summary>
        public int Multiple
        {
            get
            {
                if (multipleTextEdit.EditValue == null || multipleTextEdit.EditValue.ToString() == "")
                    return 1;
                else
                    return int.Parse(multipleTextEdit.EditValue.ToString());
            }
            set
            {
                multipleTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// A blank price reads as 0.00; the mask allows up to five whole digits and two decimals,
        /// for example 99999.99.
        /// </summary>
        public decimal Price
        {
            get
            {
                if (priceTextEdit.EditValue == null || priceTextEdit.EditValue.ToString() == "")
                    return 0.00m;
                else
                    return decimal.Parse(priceTextEdit.EditValue.ToString());

            }
            set
            {
                priceTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Returns the UPC as typed, not the expanded form used for lookups.
        /// </summary>
        public string CouponUpc
        {
            get
            {
                if (couponTextEdit.EditValue == null || couponTextEdit.EditValue.ToString() == "")
                    return "";
                else
                    return couponTextEdit.EditValue.ToString();

            }
            set
            {
                couponTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Read from the display text, so it is "" after ClearCouponFields.
        /// </summary>
        public string CouponPriceMethod
        {
            get
            {
                return couponPriceMethodTextEdit.Text;
            }
        }

        /// <summary>
        /// The trimmed-text check treats a cleared or blank field as zero rather than parsing it.
        /// </summary>
        public decimal CouponPrice
        {
            get
            {
                if (couponPriceTextEdit.EditValue != null &&
                    couponPriceTextEdit.Text.Trim() != string.Empty)
                    return decimal.Parse(couponPriceTextEdit.EditValue.ToString());
                else
                    return decimal.Zero;
            }
        }

        /// <summary>
        /// short.Parse throws if the stored limit or DealQty exceeds short.MaxValue.
        /// </summary>
        public short CouponLimit
        {
            get
            {
                if (couponLimitTextEdit.EditValue != null &&
                    couponLimitTextEdit.Text.Trim() != string.Empty)
                    return short.Parse(couponLimitTextEdit.EditValue.ToString());
                else
                    return 0;
            }
        }

        public decimal CouponDealPrice
        {
            get
            {
                if (couponDealPrice.EditValue != null &&
                    couponDealPrice.Text.Trim() != string.Empty)
                    return decimal.Parse(couponDealPrice.EditValue.ToString());
                else
                    return decimal.Zero;
            }
        }

        /// <summary>
        /// Checked in this order; if Zero Retail or no button is checked, the result is ZeroRetail.
        /// </summary>
        public ItemPricingMode PricingMode
        {
            get
            {
                if (rbSpecificPricing.Checked)
                    return ItemPricingMode.SpecifyPricing;
                else if (rbRegRetail.Checked)
                    return ItemPricingMode.RegularRetail;
                else if (rbMsrp.Checked)
                    return ItemPricingMode.Msrp;
                else
                    return ItemPricingMode.ZeroRetail;

            }
        }

        public bool Advertised
        {
            get
            {
                return advertisedCheckEdit.Checked;
            }
            set
            {
                advertisedCheckEdit.Checked = value;
            }
        }

        /// <summary>
        /// Calls ToString on EditValue directly, so a value must be present; the constructor starts
        /// it at "A", and OK checks it only under specific pricing.
        /// </summary>
        public string PriceMethod
        {
            get
            {
                return this.priceMethodLookupEdit.EditValue.ToString();
            }
            set
            {
                this.priceMethodLookupEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Returns null when empty; after the lookup button, the int value drops leading zeros, so
        /// "01234" reads back as "1234".
        /// </summary>
        public string PromoCode
        {
            get
            {
                if (promoTextEdit.EditValue == null)
                    return null;

                return promoTextEdit.EditValue.ToString();
            }
            set
            {
                promoTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Blank or unparsable text gives 0; the mask limits typed input to two digits.
        /// </summary>
        public int MpGroup
        {
            get
            {
                int IntResult;
                return (int.TryParse(string.Format("{0}", mpGroupTextEdit.EditValue), out IntResult) ? IntResult : 0);
            }
        }

        /// <summary>
        /// Parsed whether or not the editor is enabled, so a value typed under methods C–E still
        /// reads back after switching to A or B.
        /// </summary>
        public decimal DealPrice
        {
            get
            {
                decimal IntResult;
                return (decimal.TryParse(string.Format("{0}", dealPriceTextEdit.EditValue), out IntResult) ? IntResult : 0);
            }
        }

        /// <summary>
        /// Changing this after construction changes which store's coupons and Register4680 rows
        /// later lookups use.
        /// </summary>
        public short StoreNumber
        {
            get
            {
                return _storeNumber;
            }
            set
            {
                _storeNumber = value;
            }
        }

        #endregion
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.multipleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.priceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.advertisedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.promoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rbSpecificPricing = new System.Windows.Forms.RadioButton();
            this.rbRegRetail = new System.Windows.Forms.RadioButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.zeroRetailRadioButton = new System.Windows.Forms.RadioButton();
            this.couponTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.couponPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.couponLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.couponDealPrice = new DevExpress.XtraEditors.TextEdit();
            this.couponPriceMethodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.priceMethodLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.mpGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dealPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dealPriceLabel = new DevExpress.XtraEditors.LabelControl();
            this.rbMsrp = new System.Windows.Forms.RadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.multipleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertisedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.promoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponPriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponDealPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponPriceMethodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMethodLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealPriceTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "PM:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Multiple:";
            // 
            // multipleTextEdit
            // 
            this.multipleTextEdit.EditValue = 1;
            this.multipleTextEdit.Location = new System.Drawing.Point(88, 101);
            this.multipleTextEdit.Name = "multipleTextEdit";
            this.multipleTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multipleTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multipleTextEdit.Properties.Mask.EditMask = "\\d{1,2}";
            this.multipleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.multipleTextEdit.Size = new System.Drawing.Size(48, 20);
            this.multipleTextEdit.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(142, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Price:";
            // 
            // priceTextEdit
            // 
            this.priceTextEdit.Location = new System.Drawing.Point(142, 100);
            this.priceTextEdit.Name = "priceTextEdit";
            this.priceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.priceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.priceTextEdit.Size = new System.Drawing.Size(68, 20);
            this.priceTextEdit.TabIndex = 4;
            // 
            // advertisedCheckEdit
            // 
            this.advertisedCheckEdit.Location = new System.Drawing.Point(34, 318);
            this.advertisedCheckEdit.Name = "advertisedCheckEdit";
            this.advertisedCheckEdit.Properties.Caption = "Advertised";
            this.advertisedCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.advertisedCheckEdit.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 276);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "&Coupon:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Promo";
            // 
            // promoTextEdit
            // 
            this.promoTextEdit.Location = new System.Drawing.Point(305, 292);
            this.promoTextEdit.Name = "promoTextEdit";
            this.promoTextEdit.Properties.Mask.EditMask = "\\d{0,5}";
            this.promoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.promoTextEdit.Properties.Mask.SaveLiteral = false;
            this.promoTextEdit.Size = new System.Drawing.Size(73, 20);
            this.promoTextEdit.TabIndex = 14;
            // 
            // rbSpecificPricing
            // 
            this.rbSpecificPricing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSpecificPricing.Location = new System.Drawing.Point(12, 63);
            this.rbSpecificPricing.Name = "rbSpecificPricing";
            this.rbSpecificPricing.Size = new System.Drawing.Size(184, 19);
            this.rbSpecificPricing.TabIndex = 1;
            this.rbSpecificPricing.Text = "&Specific Pricing";
            // 
            // rbRegRetail
            // 
            this.rbRegRetail.Checked = true;
            this.rbRegRetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRegRetail.Location = new System.Drawing.Point(12, 12);
            this.rbRegRetail.Name = "rbRegRetail";
            this.rbRegRetail.Size = new System.Drawing.Size(110, 19);
            this.rbRegRetail.TabIndex = 0;
            this.rbRegRetail.TabStop = true;
            this.rbRegRetail.Text = "&Regular Retail";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(199, 352);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(88, 24);
            this.okButton.TabIndex = 16;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(293, 352);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(88, 23);
            this.cancelButton.TabIndex = 17;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // zeroRetailRadioButton
            // 
            this.zeroRetailRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zeroRetailRadioButton.Location = new System.Drawing.Point(12, 152);
            this.zeroRetailRadioButton.Name = "zeroRetailRadioButton";
            this.zeroRetailRadioButton.Size = new System.Drawing.Size(101, 19);
            this.zeroRetailRadioButton.TabIndex = 7;
            this.zeroRetailRadioButton.Text = "&Zero Retail";
            // 
            // couponTextEdit
            // 
            this.couponTextEdit.Location = new System.Drawing.Point(34, 292);
            this.couponTextEdit.Name = "couponTextEdit";
            this.couponTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.couponTextEdit.Size = new System.Drawing.Size(73, 20);
            this.couponTextEdit.TabIndex = 9;
            this.couponTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.couponTextEdit_ButtonClick);
            this.couponTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.couponTextEdit_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(142, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Price";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Limit";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 277);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Deal Price";
            // 
            // couponPriceTextEdit
            // 
            this.couponPriceTextEdit.Location = new System.Drawing.Point(142, 292);
            this.couponPriceTextEdit.Name = "couponPriceTextEdit";
            this.couponPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.couponPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponPriceTextEdit.Properties.ReadOnly = true;
            this.couponPriceTextEdit.Size = new System.Drawing.Size(44, 20);
            this.couponPriceTextEdit.TabIndex = 11;
            this.couponPriceTextEdit.TabStop = false;
            // 
            // couponLimitTextEdit
            // 
            this.couponLimitTextEdit.Location = new System.Drawing.Point(194, 292);
            this.couponLimitTextEdit.Name = "couponLimitTextEdit";
            this.couponLimitTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.couponLimitTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponLimitTextEdit.Properties.ReadOnly = true;
            this.couponLimitTextEdit.Size = new System.Drawing.Size(41, 20);
            this.couponLimitTextEdit.TabIndex = 12;
            this.couponLimitTextEdit.TabStop = false;
            // 
            // couponDealPrice
            // 
            this.couponDealPrice.Location = new System.Drawing.Point(241, 292);
            this.couponDealPrice.Name = "couponDealPrice";
            this.couponDealPrice.Properties.DisplayFormat.FormatString = "n2";
            this.couponDealPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponDealPrice.Properties.ReadOnly = true;
            this.couponDealPrice.Size = new System.Drawing.Size(58, 20);
            this.couponDealPrice.TabIndex = 13;
            this.couponDealPrice.TabStop = false;
            // 
            // couponPriceMethodTextEdit
            // 
            this.couponPriceMethodTextEdit.Location = new System.Drawing.Point(113, 292);
            this.couponPriceMethodTextEdit.Name = "couponPriceMethodTextEdit";
            this.couponPriceMethodTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.couponPriceMethodTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponPriceMethodTextEdit.Properties.ReadOnly = true;
            this.couponPriceMethodTextEdit.Size = new System.Drawing.Size(23, 20);
            this.couponPriceMethodTextEdit.TabIndex = 10;
            this.couponPriceMethodTextEdit.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(113, 277);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "PM";
            // 
            // priceMethodLookupEdit
            // 
            this.priceMethodLookupEdit.Location = new System.Drawing.Point(34, 100);
            this.priceMethodLookupEdit.Name = "priceMethodLookupEdit";
            this.priceMethodLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceMethodLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "PM", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.priceMethodLookupEdit.Properties.DisplayMember = "PriceMethod";
            this.priceMethodLookupEdit.Properties.NullText = "";
            this.priceMethodLookupEdit.Properties.ValueMember = "PriceMethod";
            this.priceMethodLookupEdit.Size = new System.Drawing.Size(48, 20);
            this.priceMethodLookupEdit.TabIndex = 2;
            this.priceMethodLookupEdit.EditValueChanged += new System.EventHandler(this.priceMethodLookupEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 254);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(366, 19);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Coupon Settings (optional)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(213, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "MP Group";
            // 
            // mpGroupTextEdit
            // 
            this.mpGroupTextEdit.Location = new System.Drawing.Point(216, 101);
            this.mpGroupTextEdit.Name = "mpGroupTextEdit";
            this.mpGroupTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mpGroupTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mpGroupTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
            this.mpGroupTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.mpGroupTextEdit.Size = new System.Drawing.Size(77, 20);
            this.mpGroupTextEdit.TabIndex = 5;
            // 
            // dealPriceTextEdit
            // 
            this.dealPriceTextEdit.Enabled = false;
            this.dealPriceTextEdit.Location = new System.Drawing.Point(299, 101);
            this.dealPriceTextEdit.Name = "dealPriceTextEdit";
            this.dealPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.dealPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dealPriceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.dealPriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dealPriceTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.dealPriceTextEdit.Size = new System.Drawing.Size(79, 20);
            this.dealPriceTextEdit.TabIndex = 6;
            // 
            // dealPriceLabel
            // 
            this.dealPriceLabel.Location = new System.Drawing.Point(301, 84);
            this.dealPriceLabel.Name = "dealPriceLabel";
            this.dealPriceLabel.Size = new System.Drawing.Size(47, 13);
            this.dealPriceLabel.TabIndex = 10;
            this.dealPriceLabel.Text = "Deal Price";
            // 
            // rbMsrp
            // 
            this.rbMsrp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMsrp.Location = new System.Drawing.Point(12, 203);
            this.rbMsrp.Name = "rbMsrp";
            this.rbMsrp.Size = new System.Drawing.Size(101, 19);
            this.rbMsrp.TabIndex = 8;
            this.rbMsrp.Text = "&MSRP Retail";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(107, 206);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(188, 13);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "(will leave at 0.00 if no MSRP available)";
            // 
            // BatchPricingInputForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(392, 387);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.rbMsrp);
            this.Controls.Add(this.dealPriceTextEdit);
            this.Controls.Add(this.dealPriceLabel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mpGroupTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.priceMethodLookupEdit);
            this.Controls.Add(this.couponPriceMethodTextEdit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.couponDealPrice);
            this.Controls.Add(this.couponLimitTextEdit);
            this.Controls.Add(this.couponPriceTextEdit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.couponTextEdit);
            this.Controls.Add(this.zeroRetailRadioButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.rbRegRetail);
            this.Controls.Add(this.rbSpecificPricing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.multipleTextEdit);
            this.Controls.Add(this.priceTextEdit);
            this.Controls.Add(this.advertisedCheckEdit);
            this.Controls.Add(this.promoTextEdit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchPricingInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pricing For Added Items";
            this.Load += new System.EventHandler(this.BatchPricingInputForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.multipleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertisedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.promoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponPriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponDealPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponPriceMethodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMethodLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpGroupTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealPriceTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label label4;
		private Label label1;
		private DevExpress.XtraEditors.TextEdit multipleTextEdit;
		private Label label2;
		private DevExpress.XtraEditors.TextEdit priceTextEdit;
		private DevExpress.XtraEditors.CheckEdit advertisedCheckEdit;
		private Label label3;
		private Label label5;
		private DevExpress.XtraEditors.TextEdit promoTextEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private RadioButton rbSpecificPricing;
        private RadioButton rbRegRetail;
        private RadioButton zeroRetailRadioButton;
		/// <summary>
		/// Its editor button opens the coupon lookup, and leaving the box runs the validation that
		/// loads the coupon details.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit couponTextEdit;
        private Label label6;
        private Label label7;
        private Label label8;
        private DevExpress.XtraEditors.TextEdit couponPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit couponLimitTextEdit;
        private DevExpress.XtraEditors.TextEdit couponDealPrice;
        private DevExpress.XtraEditors.TextEdit couponPriceMethodTextEdit;
        private Label label9;
        /// <summary>
        /// Its ValueMember is PriceMethod, so EditValue holds the method code such as "A", not a
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit priceMethodLookupEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
		private Label label10;
		private DevExpress.XtraEditors.TextEdit mpGroupTextEdit;
		private DevExpress.XtraEditors.TextEdit dealPriceTextEdit;
		private DevExpress.XtraEditors.LabelControl dealPriceLabel;
        private RadioButton rbMsrp;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
