/*
 * Shows one received or returned line of a receiving document on a handheld screen. The user looks
 * up an item by scan, typed UPC or list pick, then edits its quantities, deal and charge, and can
 * save, delete or request a label. Every lookup, save, delete and list call goes through
 * InvoiceService; _docType, fixed in the constructor, picks the received or returned request types
 * and the matching DtoToScreen overload, which fills the controls and records _currentUpc and
 * _currentUpcReceiveByWeight. SaveItem and the delete and label handlers then act on that
 * _currentUpc, and an empty string there means no item is loaded. In totals-only mode the quantity
 * and deal panels are hidden, and the user types a total cost from which a retail is derived using
 * the markup fraction passed in.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.List;
using CydeRex.Biz.Invoice;
using NLog;
using CydeRex.Store.Biz.WebServices.Schema;

namespace Receiving
{
	/// <summary>
	/// Wireless Receiving
	/// </summary>
	public class ReceiveDetailForm : System.Windows.Forms.Form, IItemSearch, IEscKey, IDecoding
	{
        /// <summary>
        /// Document kinds compared with _docType. For any other value GetItem, SaveItem and
        /// PickFromList send no service request.
        /// </summary>
        private const int DocTypeReceived = 1;
        private const int DocTypeReturned = 2;

        /// <summary>
        /// Lookup arrays supplied by the caller, which LoadCombos turns into combo entries. They
        /// must be non-null, because LoadCombos reads their Length.
        /// </summary>
        private Department[] _depts = null;
        private ReceivingChargeType[] _chargeTypes = null;
        private ReceivingDealType[] _dealTypes = null;

        /// <summary>
        /// Set once in the constructor; SetEnabled uses it to enable or disable the deal and charge
        /// inputs.
        /// </summary>
        private bool _allowAdjustCost = false;
        /// <summary>
        /// UPC that was on screen the last time ClearScreen ran. GetItem sets Increment when the
        /// looked-up UPC equals it.
        /// </summary>
        private string _priorUpc = null;
        private int _receiveId = 0;
        /// <summary>
        /// UPC of the line now shown. ClearScreen sets it to an empty string, which SaveItem, the
        /// delete handler and the label handler treat as no item loaded.
        /// </summary>
        private string _currentUpc = null;
        /// <summary>
        /// Copied from the last loaded line. It decides whether SaveItem sends weights or case and
        /// unit counts, and which box gets focus after a lookup.
        /// </summary>
        private bool _currentUpcReceiveByWeight = false;
        /// <summary>
        /// Holds DocTypeReceived or DocTypeReturned, and is also printed first in the status label.
        /// </summary>
        private int _docType = 0;
        private string _supplierName = null;
        /// <summary>
        /// Totals-only mode: SetupScreen swaps the quantity and deal panels for the totals panel,
        /// and saves carry only a cost and a retail.
        /// </summary>
        private bool _isTotalsOnly = false;
        /// <summary>
        /// Markup as a fraction. A value of 0.25 gives a retail of cost / 0.75, and it shows as
        /// 25.00 in the gross box when a line has no cost and price of its own.
        /// </summary>
        private decimal _totalsOnlyMarkupAmount = 0.0M;

        private System.Windows.Forms.TextBox inputTextbox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox dealTypeCombo;
        private System.Windows.Forms.TextBox dealAmountTextbox;
        private System.Windows.Forms.ComboBox chargeTypeCombo;
        private System.Windows.Forms.TextBox chargeAmountTextbox;
        private OpenNETCF.Windows.Forms.Button2 clearButton;
        private OpenNETCF.Windows.Forms.Button2 deleteButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label brandLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label sizeLabel;
        private System.Windows.Forms.Label uomLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label caseCostLabel;
        private System.Windows.Forms.Label packLabel;
        private System.Windows.Forms.Label skuLabel;
        private System.Windows.Forms.TextBox receivedCaseTextbox;
        private System.Windows.Forms.TextBox receivedUnitTextbox;
        private System.Windows.Forms.TextBox receivedWeightTextbox;
        private System.Windows.Forms.TextBox freeWeightTextbox;
        private System.Windows.Forms.TextBox freeUnitTextbox;
        private System.Windows.Forms.TextBox freeCaseTextbox;
        private System.Windows.Forms.Label label20;
        private OpenNETCF.Windows.Forms.Button2 saveButton;
        private System.Windows.Forms.ComboBox departmentCombo;
		private System.Windows.Forms.Label receivedOrReturnedLabel;
		private OpenNETCF.Windows.Forms.Button2 listButton;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label extCostLabel;
        private System.Windows.Forms.Label extAllowLabel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label extMarkupLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label onHandLabel;
        private OpenNETCF.Windows.Forms.Button2 quickLabelButton;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox totOnlyGrossMarginTextbox;
		private System.Windows.Forms.TextBox totOnlyRetailTextbox;
		private System.Windows.Forms.TextBox totOnlyCostTextbox;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label priceGrossMarginLabel;
		private System.Windows.Forms.Label label19;
        private OpenNETCF.Windows.Forms.Button2 backButton;
        /// <summary>
        /// To keep ScanGun scans from being processed
        /// </summary>
        private bool _keyDownHooked = true;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="depts"></param>
        /// <param name="chargeTypes"></param>
        /// <param name="dealTypes"></param>
        public ReceiveDetailForm(int receiveId,
            int docType,
            string supplierName,
            Department[] depts,
            ReceivingChargeType[] chargeTypes,
            ReceivingDealType[] dealTypes,
            bool allowAdjustCost,
            bool isTotalsOnly,
            decimal totalsOnlyMarkupAmount)
        {
            // InitializeComponent must run first, because every later step touches the controls it
            // creates.
            InitializeComponent();
            // Cursor2 lives in a using block, so it is disposed when setup ends, even if a step
            // throws.
            using (new OpenNETCF.Windows.Forms.Cursor2())
            {
                _depts = depts;
                _chargeTypes = chargeTypes;
                _dealTypes = dealTypes;
                _isTotalsOnly = isTotalsOnly;
                _totalsOnlyMarkupAmount = totalsOnlyMarkupAmount;

                // LoadCombos needs the arrays assigned above and must come before ClearScreen.
                // ClearScreen sets SelectedIndex 0 on the deal and charge combos, which throws on
                // an empty list. LoadCombos also replaces the designer's plain "(No Deals)" string
                // with a DictionaryEntry, and SelectComboItem and SaveItem cast every item to that
                // type.
                this.LoadCombos();

                // SetupScreen reads _isTotalsOnly, which is why that field is assigned above.
                this.SetupScreen();
                this.ClearScreen();

                // The document fields are assigned after ClearScreen; UpdateStatusLabel below
                // reads _docType, _receiveId and _supplierName.
                _receiveId = receiveId;
                _docType = docType;
                _supplierName = supplierName;
                _allowAdjustCost = allowAdjustCost;
                // Applies _allowAdjustCost to the deal and charge inputs.
                this.SetEnabled();
                this.UpdateStatusLabel(null);
            }
        }

        /// <summary>
        /// Only forwards to the base class; the form adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Forms designer code
        /// <summary>
        /// Initialize form components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveDetailForm));
            this.backButton = new OpenNETCF.Windows.Forms.Button2();
            this.inputTextbox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.receivedCaseTextbox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.receivedUnitTextbox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.receivedWeightTextbox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.saveButton = new OpenNETCF.Windows.Forms.Button2();
            this.freeWeightTextbox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.freeUnitTextbox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.freeCaseTextbox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.receivedOrReturnedLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dealTypeCombo = new System.Windows.Forms.ComboBox();
            this.dealAmountTextbox = new System.Windows.Forms.TextBox();
            this.chargeTypeCombo = new System.Windows.Forms.ComboBox();
            this.chargeAmountTextbox = new System.Windows.Forms.TextBox();
            this.clearButton = new OpenNETCF.Windows.Forms.Button2();
            this.deleteButton = new OpenNETCF.Windows.Forms.Button2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.brandLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.uomLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.caseCostLabel = new System.Windows.Forms.Label();
            this.packLabel = new System.Windows.Forms.Label();
            this.skuLabel = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.departmentCombo = new System.Windows.Forms.ComboBox();
            this.listButton = new OpenNETCF.Windows.Forms.Button2();
            this.label13 = new System.Windows.Forms.Label();
            this.extCostLabel = new System.Windows.Forms.Label();
            this.extAllowLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.extMarkupLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.onHandLabel = new System.Windows.Forms.Label();
            this.quickLabelButton = new OpenNETCF.Windows.Forms.Button2();
            this.panel3 = new System.Windows.Forms.Panel();
            this.totOnlyGrossMarginTextbox = new System.Windows.Forms.TextBox();
            this.totOnlyRetailTextbox = new System.Windows.Forms.TextBox();
            this.totOnlyCostTextbox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.priceGrossMarginLabel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.backButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.backButton.Image = ((System.Drawing.Image)(resources.GetObject("backButton.Image")));
            this.backButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.backButton.ImageIndex = -1;
            this.backButton.ImageList = null;
            this.backButton.Location = new System.Drawing.Point(400, 509);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(80, 60);
            this.backButton.TabIndex = 32;
            this.backButton.Text = "Back";
            this.backButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // inputTextbox
            // 
            this.inputTextbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.inputTextbox.Location = new System.Drawing.Point(76, 2);
            this.inputTextbox.Name = "inputTextbox";
            this.inputTextbox.Size = new System.Drawing.Size(236, 41);
            this.inputTextbox.TabIndex = 0;
            this.inputTextbox.TextChanged += new System.EventHandler(this.inputTextbox_TextChanged);
            this.inputTextbox.GotFocus += new System.EventHandler(this.inputTextbox_GotFocus);
            this.inputTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputTextbox_KeyPress);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(5, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 30);
            this.label17.Text = "Upc:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(5, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 30);
            this.label1.Text = "Brand:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(5, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 30);
            this.label2.Text = "Descr:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(5, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 30);
            this.label3.Text = "Size:";
            this.label3.ParentChanged += new System.EventHandler(this.label3_ParentChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(5, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 30);
            this.label4.Text = "UM:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(240, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 30);
            this.label5.Text = "Case Cost:";
            this.label5.ParentChanged += new System.EventHandler(this.label5_ParentChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(240, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 30);
            this.label6.Text = "Pack:";
            // 
            // receivedCaseTextbox
            // 
            this.receivedCaseTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.receivedCaseTextbox.Location = new System.Drawing.Point(8, 62);
            this.receivedCaseTextbox.MaxLength = 5;
            this.receivedCaseTextbox.Name = "receivedCaseTextbox";
            this.receivedCaseTextbox.Size = new System.Drawing.Size(60, 38);
            this.receivedCaseTextbox.TabIndex = 0;
            this.receivedCaseTextbox.GotFocus += new System.EventHandler(this.receivedCaseTextbox_GotFocus);
            this.receivedCaseTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.receivedCaseTextbox_KeyPress);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(8, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.Text = "Case";
            // 
            // receivedUnitTextbox
            // 
            this.receivedUnitTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.receivedUnitTextbox.Location = new System.Drawing.Point(76, 62);
            this.receivedUnitTextbox.MaxLength = 5;
            this.receivedUnitTextbox.Name = "receivedUnitTextbox";
            this.receivedUnitTextbox.Size = new System.Drawing.Size(60, 38);
            this.receivedUnitTextbox.TabIndex = 1;
            this.receivedUnitTextbox.GotFocus += new System.EventHandler(this.receivedUnitTextbox_GotFocus);
            this.receivedUnitTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.receivedUnitTextbox_KeyPress);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(76, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.Text = "Unit:";
            // 
            // receivedWeightTextbox
            // 
            this.receivedWeightTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.receivedWeightTextbox.Location = new System.Drawing.Point(144, 62);
            this.receivedWeightTextbox.MaxLength = 13;
            this.receivedWeightTextbox.Name = "receivedWeightTextbox";
            this.receivedWeightTextbox.Size = new System.Drawing.Size(88, 38);
            this.receivedWeightTextbox.TabIndex = 2;
            this.receivedWeightTextbox.GotFocus += new System.EventHandler(this.receivedWeightTextbox_GotFocus);
            this.receivedWeightTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.receivedWeightTextbox_KeyPress);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(144, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 26);
            this.label9.Text = "Wgt:";
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.saveButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.saveButton.ImageIndex = -1;
            this.saveButton.ImageList = null;
            this.saveButton.Location = new System.Drawing.Point(2, 509);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 60);
            this.saveButton.TabIndex = 23;
            this.saveButton.Text = "Save";
            this.saveButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // freeWeightTextbox
            // 
            this.freeWeightTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.freeWeightTextbox.Location = new System.Drawing.Point(378, 62);
            this.freeWeightTextbox.MaxLength = 13;
            this.freeWeightTextbox.Name = "freeWeightTextbox";
            this.freeWeightTextbox.Size = new System.Drawing.Size(92, 38);
            this.freeWeightTextbox.TabIndex = 5;
            this.freeWeightTextbox.GotFocus += new System.EventHandler(this.freeWeightTextbox_GotFocus);
            this.freeWeightTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.freeWeightTextbox_KeyPress);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(378, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 26);
            this.label10.Text = "Wgt:";
            // 
            // freeUnitTextbox
            // 
            this.freeUnitTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.freeUnitTextbox.Location = new System.Drawing.Point(310, 62);
            this.freeUnitTextbox.MaxLength = 9;
            this.freeUnitTextbox.Name = "freeUnitTextbox";
            this.freeUnitTextbox.Size = new System.Drawing.Size(60, 38);
            this.freeUnitTextbox.TabIndex = 4;
            this.freeUnitTextbox.GotFocus += new System.EventHandler(this.freeUnitTextbox_GotFocus);
            this.freeUnitTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.freeUnitTextbox_KeyPress);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(310, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 26);
            this.label11.Text = "Unit:";
            // 
            // freeCaseTextbox
            // 
            this.freeCaseTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.freeCaseTextbox.Location = new System.Drawing.Point(242, 62);
            this.freeCaseTextbox.MaxLength = 9;
            this.freeCaseTextbox.Name = "freeCaseTextbox";
            this.freeCaseTextbox.Size = new System.Drawing.Size(60, 38);
            this.freeCaseTextbox.TabIndex = 3;
            this.freeCaseTextbox.GotFocus += new System.EventHandler(this.freeCaseTextbox_GotFocus);
            this.freeCaseTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.freeCaseTextbox_KeyPress);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(242, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 26);
            this.label12.Text = "Case";
            // 
            // receivedOrReturnedLabel
            // 
            this.receivedOrReturnedLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.receivedOrReturnedLabel.Location = new System.Drawing.Point(12, 2);
            this.receivedOrReturnedLabel.Name = "receivedOrReturnedLabel";
            this.receivedOrReturnedLabel.Size = new System.Drawing.Size(192, 28);
            this.receivedOrReturnedLabel.Text = "Received:";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(242, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(192, 28);
            this.label14.Text = "Free:";
            // 
            // dealTypeCombo
            // 
            this.dealTypeCombo.DisplayMember = "Value";
            this.dealTypeCombo.Items.Add("(No Deals)");
            this.dealTypeCombo.Location = new System.Drawing.Point(0, 12);
            this.dealTypeCombo.Name = "dealTypeCombo";
            this.dealTypeCombo.Size = new System.Drawing.Size(150, 41);
            this.dealTypeCombo.TabIndex = 0;
            this.dealTypeCombo.ValueMember = "Key";
            this.dealTypeCombo.SelectedIndexChanged += new System.EventHandler(this.dealTypeCombo_SelectedIndexChanged);
            // 
            // dealAmountTextbox
            // 
            this.dealAmountTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dealAmountTextbox.Location = new System.Drawing.Point(160, 13);
            this.dealAmountTextbox.MaxLength = 13;
            this.dealAmountTextbox.Name = "dealAmountTextbox";
            this.dealAmountTextbox.Size = new System.Drawing.Size(70, 38);
            this.dealAmountTextbox.TabIndex = 1;
            this.dealAmountTextbox.GotFocus += new System.EventHandler(this.dealAmountTextbox_GotFocus);
            this.dealAmountTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dealAmountTextbox_KeyPress);
            // 
            // chargeTypeCombo
            // 
            this.chargeTypeCombo.DisplayMember = "Value";
            this.chargeTypeCombo.Location = new System.Drawing.Point(240, 12);
            this.chargeTypeCombo.Name = "chargeTypeCombo";
            this.chargeTypeCombo.Size = new System.Drawing.Size(160, 41);
            this.chargeTypeCombo.TabIndex = 2;
            this.chargeTypeCombo.ValueMember = "Key";
            // 
            // chargeAmountTextbox
            // 
            this.chargeAmountTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chargeAmountTextbox.Location = new System.Drawing.Point(408, 13);
            this.chargeAmountTextbox.MaxLength = 13;
            this.chargeAmountTextbox.Name = "chargeAmountTextbox";
            this.chargeAmountTextbox.Size = new System.Drawing.Size(70, 38);
            this.chargeAmountTextbox.TabIndex = 3;
            this.chargeAmountTextbox.GotFocus += new System.EventHandler(this.chargeAmountTextbox_GotFocus);
            this.chargeAmountTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chargeAmountTextbox_KeyPress);
            // 
            // clearButton
            // 
            this.clearButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.clearButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clearButton.Image = ((System.Drawing.Image)(resources.GetObject("clearButton.Image")));
            this.clearButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.clearButton.ImageIndex = -1;
            this.clearButton.ImageList = null;
            this.clearButton.Location = new System.Drawing.Point(80, 509);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(86, 60);
            this.clearButton.TabIndex = 22;
            this.clearButton.Text = "Clear";
            this.clearButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.deleteButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
            this.deleteButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.deleteButton.ImageIndex = -1;
            this.deleteButton.ImageList = null;
            this.deleteButton.Location = new System.Drawing.Point(164, 509);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(70, 60);
            this.deleteButton.TabIndex = 21;
            this.deleteButton.Text = "Del";
            this.deleteButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dealTypeCombo);
            this.panel1.Controls.Add(this.dealAmountTextbox);
            this.panel1.Controls.Add(this.chargeTypeCombo);
            this.panel1.Controls.Add(this.chargeAmountTextbox);
            this.panel1.Location = new System.Drawing.Point(0, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 60);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.receivedOrReturnedLabel);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.receivedCaseTextbox);
            this.panel2.Controls.Add(this.receivedUnitTextbox);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.freeCaseTextbox);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.freeUnitTextbox);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.freeWeightTextbox);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.receivedWeightTextbox);
            this.panel2.Location = new System.Drawing.Point(0, 274);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 104);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(240, 160);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 30);
            this.label18.Text = "Sku:";
            // 
            // brandLabel
            // 
            this.brandLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.brandLabel.ForeColor = System.Drawing.Color.Blue;
            this.brandLabel.Location = new System.Drawing.Point(84, 48);
            this.brandLabel.Name = "brandLabel";
            this.brandLabel.Size = new System.Drawing.Size(360, 30);
            this.brandLabel.Text = "BrandName";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.descriptionLabel.ForeColor = System.Drawing.Color.Blue;
            this.descriptionLabel.Location = new System.Drawing.Point(84, 76);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(360, 30);
            this.descriptionLabel.Text = "Item Description ";
            this.descriptionLabel.ParentChanged += new System.EventHandler(this.descriptionLabel_ParentChanged);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.sizeLabel.ForeColor = System.Drawing.Color.Blue;
            this.sizeLabel.Location = new System.Drawing.Point(84, 104);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(120, 30);
            this.sizeLabel.Text = "99.999";
            // 
            // uomLabel
            // 
            this.uomLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uomLabel.ForeColor = System.Drawing.Color.Blue;
            this.uomLabel.Location = new System.Drawing.Point(84, 134);
            this.uomLabel.Name = "uomLabel";
            this.uomLabel.Size = new System.Drawing.Size(120, 30);
            this.uomLabel.Text = "EA";
            // 
            // priceLabel
            // 
            this.priceLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.priceLabel.ForeColor = System.Drawing.Color.Blue;
            this.priceLabel.Location = new System.Drawing.Point(84, 160);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(124, 30);
            this.priceLabel.Text = "999.99";
            // 
            // caseCostLabel
            // 
            this.caseCostLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.caseCostLabel.ForeColor = System.Drawing.Color.Blue;
            this.caseCostLabel.Location = new System.Drawing.Point(372, 104);
            this.caseCostLabel.Name = "caseCostLabel";
            this.caseCostLabel.Size = new System.Drawing.Size(96, 30);
            this.caseCostLabel.Text = "999.99";
            this.caseCostLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caseCostLabel.ParentChanged += new System.EventHandler(this.caseCostLabel_ParentChanged);
            // 
            // packLabel
            // 
            this.packLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.packLabel.ForeColor = System.Drawing.Color.Blue;
            this.packLabel.Location = new System.Drawing.Point(372, 132);
            this.packLabel.Name = "packLabel";
            this.packLabel.Size = new System.Drawing.Size(96, 30);
            this.packLabel.Text = "24";
            this.packLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // skuLabel
            // 
            this.skuLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.skuLabel.ForeColor = System.Drawing.Color.Blue;
            this.skuLabel.Location = new System.Drawing.Point(300, 160);
            this.skuLabel.Name = "skuLabel";
            this.skuLabel.Size = new System.Drawing.Size(168, 30);
            this.skuLabel.Text = "1234567890123";
            this.skuLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(5, 226);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 30);
            this.label20.Text = "Dept:";
            // 
            // departmentCombo
            // 
            this.departmentCombo.DisplayMember = "Value";
            this.departmentCombo.Enabled = false;
            this.departmentCombo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.departmentCombo.Location = new System.Drawing.Point(84, 223);
            this.departmentCombo.Name = "departmentCombo";
            this.departmentCombo.Size = new System.Drawing.Size(384, 35);
            this.departmentCombo.TabIndex = 1;
            this.departmentCombo.ValueMember = "Key";
            // 
            // listButton
            // 
            this.listButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listButton.Image = ((System.Drawing.Image)(resources.GetObject("listButton.Image")));
            this.listButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.listButton.ImageIndex = -1;
            this.listButton.ImageList = null;
            this.listButton.Location = new System.Drawing.Point(232, 509);
            this.listButton.Name = "listButton";
            this.listButton.Size = new System.Drawing.Size(70, 60);
            this.listButton.TabIndex = 6;
            this.listButton.Text = "List";
            this.listButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.listButton.Click += new System.EventHandler(this.listButton_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(12, 383);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 28);
            this.label13.Text = "ExtCost";
            // 
            // extCostLabel
            // 
            this.extCostLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.extCostLabel.ForeColor = System.Drawing.Color.Red;
            this.extCostLabel.Location = new System.Drawing.Point(12, 407);
            this.extCostLabel.Name = "extCostLabel";
            this.extCostLabel.Size = new System.Drawing.Size(120, 28);
            this.extCostLabel.Text = "999.999";
            // 
            // extAllowLabel
            // 
            this.extAllowLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.extAllowLabel.ForeColor = System.Drawing.Color.Blue;
            this.extAllowLabel.Location = new System.Drawing.Point(120, 407);
            this.extAllowLabel.Name = "extAllowLabel";
            this.extAllowLabel.Size = new System.Drawing.Size(110, 28);
            this.extAllowLabel.Text = "999.999";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label22.Location = new System.Drawing.Point(120, 383);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 28);
            this.label22.Text = "Ext Allow";
            // 
            // extMarkupLabel
            // 
            this.extMarkupLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.extMarkupLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.extMarkupLabel.Location = new System.Drawing.Point(228, 407);
            this.extMarkupLabel.Name = "extMarkupLabel";
            this.extMarkupLabel.Size = new System.Drawing.Size(108, 28);
            this.extMarkupLabel.Text = "999.999";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(228, 383);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(156, 28);
            this.label16.Text = "Split Charge";
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.statusLabel.Location = new System.Drawing.Point(0, 573);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(480, 30);
            this.statusLabel.Text = "#:49,999,ACTIVE FEED, 1000cs, $9,999.00";
            this.statusLabel.ParentChanged += new System.EventHandler(this.statusLabel_ParentChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(318, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 30);
            this.label15.Text = "OnHand:";
            // 
            // onHandLabel
            // 
            this.onHandLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.onHandLabel.ForeColor = System.Drawing.Color.Blue;
            this.onHandLabel.Location = new System.Drawing.Point(408, 8);
            this.onHandLabel.Name = "onHandLabel";
            this.onHandLabel.Size = new System.Drawing.Size(66, 24);
            this.onHandLabel.Text = "0";
            this.onHandLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quickLabelButton
            // 
            this.quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickLabelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.quickLabelButton.Image = ((System.Drawing.Image)(resources.GetObject("quickLabelButton.Image")));
            this.quickLabelButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.quickLabelButton.ImageIndex = -1;
            this.quickLabelButton.ImageList = null;
            this.quickLabelButton.Location = new System.Drawing.Point(300, 509);
            this.quickLabelButton.Name = "quickLabelButton";
            this.quickLabelButton.Size = new System.Drawing.Size(102, 60);
            this.quickLabelButton.TabIndex = 35;
            this.quickLabelButton.Text = "QuickLbl";
            this.quickLabelButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.totOnlyGrossMarginTextbox);
            this.panel3.Controls.Add(this.totOnlyRetailTextbox);
            this.panel3.Controls.Add(this.totOnlyCostTextbox);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(0, 266);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 234);
            this.panel3.Visible = false;
            // 
            // totOnlyGrossMarginTextbox
            // 
            this.totOnlyGrossMarginTextbox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.totOnlyGrossMarginTextbox.Enabled = false;
            this.totOnlyGrossMarginTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.totOnlyGrossMarginTextbox.Location = new System.Drawing.Point(382, 90);
            this.totOnlyGrossMarginTextbox.MaxLength = 5;
            this.totOnlyGrossMarginTextbox.Name = "totOnlyGrossMarginTextbox";
            this.totOnlyGrossMarginTextbox.Size = new System.Drawing.Size(88, 38);
            this.totOnlyGrossMarginTextbox.TabIndex = 8;
            // 
            // totOnlyRetailTextbox
            // 
            this.totOnlyRetailTextbox.Enabled = false;
            this.totOnlyRetailTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.totOnlyRetailTextbox.Location = new System.Drawing.Point(195, 90);
            this.totOnlyRetailTextbox.MaxLength = 13;
            this.totOnlyRetailTextbox.Name = "totOnlyRetailTextbox";
            this.totOnlyRetailTextbox.ReadOnly = true;
            this.totOnlyRetailTextbox.Size = new System.Drawing.Size(158, 38);
            this.totOnlyRetailTextbox.TabIndex = 7;
            // 
            // totOnlyCostTextbox
            // 
            this.totOnlyCostTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.totOnlyCostTextbox.Location = new System.Drawing.Point(8, 90);
            this.totOnlyCostTextbox.MaxLength = 13;
            this.totOnlyCostTextbox.Name = "totOnlyCostTextbox";
            this.totOnlyCostTextbox.Size = new System.Drawing.Size(158, 38);
            this.totOnlyCostTextbox.TabIndex = 6;
            this.totOnlyCostTextbox.GotFocus += new System.EventHandler(this.totOnlyCostTextbox_GotFocus);
            this.totOnlyCostTextbox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.totOnlyCostTextbox_KeyUp);
            this.totOnlyCostTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.totOnlyCostTextbox_KeyPress);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(380, 56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 32);
            this.label24.Text = "Gross:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(195, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 32);
            this.label23.Text = "Retail:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 32);
            this.label21.Text = "Cost:";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(5, 160);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 30);
            this.label25.Text = "Price:";
            // 
            // priceGrossMarginLabel
            // 
            this.priceGrossMarginLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.priceGrossMarginLabel.ForeColor = System.Drawing.Color.Blue;
            this.priceGrossMarginLabel.Location = new System.Drawing.Point(84, 192);
            this.priceGrossMarginLabel.Name = "priceGrossMarginLabel";
            this.priceGrossMarginLabel.Size = new System.Drawing.Size(120, 30);
            this.priceGrossMarginLabel.Text = "999.99%";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(5, 192);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 30);
            this.label19.Text = "Gross:";
            // 
            // ReceiveDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.label19);
            this.Controls.Add(this.priceGrossMarginLabel);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.quickLabelButton);
            this.Controls.Add(this.onHandLabel);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.extMarkupLabel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.extAllowLabel);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.extCostLabel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.listButton);
            this.Controls.Add(this.departmentCombo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.skuLabel);
            this.Controls.Add(this.packLabel);
            this.Controls.Add(this.caseCostLabel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.uomLabel);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.brandLabel);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inputTextbox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.statusLabel);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceiveDetailForm";
            this.Text = "ReceiveDetailForm";
            this.Deactivate += new System.EventHandler(this.ReceiveDetailForm_Deactivate);
            this.Load += new System.EventHandler(this.ReceiveDetailForm_Load);
            this.Activated += new System.EventHandler(this.ReceiveDetailForm_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ReceiveDetailForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceiveDetailForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// Shared by the Back button and the Esc key handler.
        /// </summary>
        private void HandleBack()
        {
            this.Close();
        }

        private void backButton_Click(object sender, System.EventArgs e)
        {
            this.HandleBack();
        }

        /// <summary>
        /// In totals-only mode the UPC box is disabled, so the form picks the line itself on load.
        /// A document with exactly one line is loaded directly through SetUpc. No lines, several
        /// lines or a failed call opens the list picker, which fetches the list again. Outside
        /// totals-only mode nothing is loaded here.
        /// </summary>
        private void ReceiveDetailForm_Load(object sender, System.EventArgs e)
        {
            if (_isTotalsOnly == true)
            {
                if (_docType == DocTypeReceived)
                {
                    GetReceiveDetailListRequest request = new GetReceiveDetailListRequest();
                    request.ReceiveId = _receiveId;
                    GetReceiveDetailListResponse response =
                        CydeRex.Biz.WebRefHelper.InvoiceService.GetReceiveDetailList(request);
                    if (response.Status.Successful == true && response.Items != null &&
                        response.Items.Length == 1)
                    {
                        this.SetUpc(response.Items[0].Upc);
                    }
                    else
                    {
                        this.PickFromList();
                    }
                }
                else if (_docType == DocTypeReturned)
                {
                    GetReturnDetailListRequest request = new GetReturnDetailListRequest();
                    request.ReceiveId = _receiveId;
                    GetReturnDetailListResponse response =
                        CydeRex.Biz.WebRefHelper.InvoiceService.GetReturnDetailList(request);
                    if (response.Status.Successful == true && response.Items != null &&
                        response.Items.Length == 1)
                    {
                        this.SetUpc(response.Items[0].Upc);
                    }
                    else
                    {
                        this.PickFromList();
                    }
                }
            }
        }

        /// <summary>
        /// Deal and charge inputs are editable only when cost adjustment is allowed. The
        /// returned-line DtoToScreen disables them again whatever this sets, and this method runs
        /// only from the constructor.
        /// </summary>
        private void SetEnabled()
        {
            dealTypeCombo.Enabled = dealAmountTextbox.Enabled = _allowAdjustCost;
            chargeTypeCombo.Enabled = chargeAmountTextbox.Enabled = _allowAdjustCost;
        }

        /// <summary>
        /// Fetches the line for a UPC on the current document through GetReceiveDetail or
        /// GetReturnDetail. It then shows the line, updates the status label, plays the sounds the
        /// response names and moves focus to the field the user edits next.
        /// </summary>
        public void GetItem(string upc)
        {
            if (_docType == DocTypeReceived)
            {
                GetReceiveDetailRequest request = new GetReceiveDetailRequest();
                request.ReceiveId = _receiveId;
                request.Upc = upc;
                // Same UPC as the one cleared last, so the request asks for Increment. Example:
                // scanning item A twice runs OnDecode twice. The second ClearScreen stores A in
                // _priorUpc, so the second lookup sets Increment.
                if (upc == _priorUpc)
                {
                    request.Increment = true;
                }
                GetReceiveDetailResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.GetReceiveDetail(request);
                }
                // A failure that carries an ErrorMessage shows that message and returns early.
                if (response.Status.Successful == false)
                {
                    if (response.Status.ErrorMessage != null)
                    {
                        MessageBox.Show(response.Status.ErrorMessage, "Receiving");
                        // Focus goes back to the UPC box for the next entry.
                        Utils.FocusTextbox(inputTextbox);
                        return;
                    }
                    // Reached only when ErrorMessage is null. The failure text is in
                    // Status.Message, and a named sound is played before the message box.
                    if (response.Status.ErrorMessage == null)
                    {
                        if (response.Wav != null && response.Wav != "")
                        {
                            Utils.PlaySound(response.Wav);
                        }
                        MessageBox.Show(response.Status.Message, "Receiving");
                        Utils.FocusTextbox(inputTextbox);

                        return;
                    }
                }
                
                // DtoToScreen sets _currentUpc and _currentUpcReceiveByWeight, and the focus
                // choice below depends on the second one.
                this.DtoToScreen(response.ReceiveDetail);
                this.UpdateStatusLabel(response.Status.Message);

                // In totals-only mode the item.wav cue is suppressed, and buzz.wav is not played
                // in its place either. Every other non-empty Wav is played.
                bool playedWavForReceived = true;
                if (response.Wav != null && response.Wav == "item.wav" && _isTotalsOnly)
                {
                    playedWavForReceived = false;
                }

                if (response.Wav != null && response.Wav != "")
                {
                    if (playedWavForReceived == true)
                    {
                        // Wav may list several files separated by '|', played in order. For
                        // example "a.wav|b.wav" gives two PlaySound calls.
                        string[] wavFiles = response.Wav.Split('|');
                        for (int i = 0; i < wavFiles.Length; i++)
                        {
                            Utils.PlaySound(wavFiles[i]);
                        }
                    }
                }
                else
                {
                    // A successful response that names no sound still plays buzz.wav.
                    Utils.PlaySound("buzz.wav");
                }

                if (_isTotalsOnly)
                {
                    Utils.FocusTextbox(totOnlyCostTextbox);
                }
                else
                {
                    // Items received by weight start at the received weight box; all others start
                    // at the case count.
                    if (_currentUpcReceiveByWeight == false)
                    {
                        Utils.FocusTextbox(receivedCaseTextbox);
                    }
                    else
                    {
                        Utils.FocusTextbox(receivedWeightTextbox);
                    }
                }
            }
            else if (_docType == DocTypeReturned)
            {
                // The return path mirrors the received one with three differences: no Increment
                // flag, Wav is played as one file without splitting on '|', and no buzz.wav plays
                // when a successful response names no sound.
                GetReturnDetailRequest request = new GetReturnDetailRequest();
                request.ReceiveId = _receiveId;
                request.Upc = upc;
                GetReturnDetailResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.GetReturnDetail(request);
                }
                if (response.Status.Successful == false)
                {
                    if (response.Status.ErrorMessage != null)
                    {
                        MessageBox.Show(response.Status.ErrorMessage, "Receiving");
                        Utils.FocusTextbox(inputTextbox);
                        return;
                    }
                    if (response.Status.ErrorMessage == null)
                    {
                        if (response.Wav != null && response.Wav != "")
                        {
                            Utils.PlaySound(response.Wav);
                        }
                        else
                        {
                            Utils.PlaySound("buzz.wav");
                        }

                        MessageBox.Show(response.Status.Message, "Receiving");
                        Utils.FocusTextbox(inputTextbox);

                        return;
                    }
                }

                this.DtoToScreen(response.ReturnDetail);
                this.UpdateStatusLabel(response.Status.Message);

                bool playedWavForReturn = true;
                if (response.Wav != null && response.Wav == "item.wav" && _isTotalsOnly)
                {
                    playedWavForReturn = false;
                }

                if (playedWavForReturn == true && response.Wav != null && response.Wav != "")
                {
                    Utils.PlaySound(response.Wav);
                }

                if (_isTotalsOnly)
                {
                    Utils.FocusTextbox(totOnlyCostTextbox);
                }
                else
                {
                    if (_currentUpcReceiveByWeight == false)
                    {
                        // Items with a pack size of 0 or 1 start at the case box; larger packs
                        // start at the unit box.
                        if (response.ReturnDetail.packagesize <= 1)
                        {
                            Utils.FocusTextbox(receivedCaseTextbox);
                        }
                        else
                        {
                            Utils.FocusTextbox(receivedUnitTextbox);
                        }
                    }
                    else
                    {
                        Utils.FocusTextbox(receivedWeightTextbox);
                    }
                }
            }
        }

        /// <summary>
        /// Copies a received line into the controls and records its UPC and weight flag for
        /// SaveItem. Any exception while filling is shown with the document id and UPC, and the
        /// fields already filled stay as they are.
        /// </summary>
        public void DtoToScreen(ReceiveDetailDto dto)
        {
            try
            {
                inputTextbox.Text = dto.upc;
                _currentUpc = dto.upc;
                _currentUpcReceiveByWeight = dto.receivebyweight;

                // The heading text and colour tell received lines (blue) from returned lines
                // (red).
                receivedOrReturnedLabel.Text = "Received";
                receivedOrReturnedLabel.ForeColor = System.Drawing.Color.Blue;
                brandLabel.Text = dto.brandname;
                descriptionLabel.Text = dto.branditemdescription;
                sizeLabel.Text = string.Format("{0:n3}", dto.productsize);
                uomLabel.Text = dto.productuom;
                priceLabel.Text = string.Format("{0:n2}", dto.lowestprice);
                // Gross margin on the shelf price uses a unit cost: the case cost divided by the
                // pack when the pack is above 1. Example: case cost 24.00, pack 12 and price 3.00
                // give a unit cost of 2.00, and (3.00 - 2.00) / 3.00 * 100 = 33.33%. A price of
                // zero or less leaves the margin at 0.
                decimal priceGrossMargin = 0;
                decimal retail = dto.lowestprice;
                decimal cost = dto.productcost;
                if (dto.packagesize > 1)
                {
                    cost = (dto.productcost / (Decimal)dto.packagesize);
                }
                if (retail > 0)
                {
                    priceGrossMargin = Decimal.Round((retail - cost) / retail * 100, 2);
                }
                priceGrossMarginLabel.Text = string.Format("{0:n2}%", priceGrossMargin);
                caseCostLabel.Text = string.Format("{0:n3}", dto.productcost);
                packLabel.Text = string.Format("{0:n0}", dto.packagesize);
                skuLabel.Text = dto.sku;
                // The n0 format adds group separators, so 1234 cases shows as "1,234".
                // SafeIntParse accepts that form on save.
                receivedCaseTextbox.Text = string.Format("{0:n0}", dto.receivedcase);
                receivedUnitTextbox.Text = string.Format("{0:n0}", dto.receivedunit);
                receivedWeightTextbox.Text = string.Format("{0:n3}", dto.receivedweight);
                freeCaseTextbox.Text = string.Format("{0:n0}", dto.freecase);
                freeUnitTextbox.Text = string.Format("{0:n0}", dto.freeunit);
                freeWeightTextbox.Text = string.Format("{0:n3}", dto.receivedfreeweight);

                // The totals panel shows the extended cost and the lowest price. The gross box
                // uses both when both are non-zero, so 80.00 and 100.00 give 20.00. Otherwise it
                // falls back to the markup fraction times 100.
                if (_isTotalsOnly)
                {
                    // The f2 format has no group separator, so these boxes hold plain text such as
                    // 1234.50, which SafeDecimalParse reads back.
                    this.totOnlyCostTextbox.Text = string.Format("{0:f2}", dto.extendedcost);
                    this.totOnlyRetailTextbox.Text = string.Format("{0:f2}", dto.lowestprice);
                    decimal markup = 0.0M;
                    if (dto.extendedcost != 0 && dto.lowestprice != 0)
                    {
                        markup = (dto.lowestprice - dto.extendedcost) / dto.lowestprice * 100;
                    }
                    else
                    {
                        markup = _totalsOnlyMarkupAmount * 100;
                    }
                    this.totOnlyGrossMarginTextbox.Text = string.Format("{0:f2}", markup);
                }

                // A department id that matches no combo entry, or is null, falls back to the
                // default department entry at index 0.
                this.SelectComboItem(departmentCombo, dto.departmentid);

                // Charge and deal fields are set from the line when it has a type. Otherwise they
                // are reset to the placeholder with an empty amount.
                if (dto.chargetype != null)
                {
                    this.SelectComboItem(chargeTypeCombo, dto.chargetype);
                    chargeAmountTextbox.Text = string.Format("{0:n2}", dto.chargeamount);
                }
                else
                {
                    chargeTypeCombo.SelectedIndex = 0;
                    chargeAmountTextbox.Text = "";
                }
                if (dto.dealtype != null)
                {
                    this.SelectComboItem(dealTypeCombo, dto.dealtype);
                    dealAmountTextbox.Text = string.Format("{0:n2}", dto.dealamount);
                }
                else
                {
                    dealTypeCombo.SelectedIndex = 0;
                    dealAmountTextbox.Text = "";
                }

                // The extended totals are shown as the service returns them; the form does not
                // compute them.
                extCostLabel.Text = string.Format("{0:n2}", dto.extendedcost);
                extAllowLabel.Text = string.Format("{0:n2}", dto.ext_allowance);
                extMarkupLabel.Text = string.Format("{0:n2}", dto.ext_markupcost);
                onHandLabel.Text = string.Format("{0:n0}", dto.qtyonhand);
            }
            catch (System.Exception ex2)
            {
                MessageBox.Show(string.Format("{0}\r\n\r\nReceiveId: {1}\r\nUpc={2}", ex2.Message, dto.receiveid, dto.upc));
            }
        }

        /// <summary>
        /// Return counterpart of the received overload. Return quantities reuse the received boxes,
        /// the free boxes are disabled but not filled, and the deal and charge inputs are disabled.
        /// Unlike the received overload it has no exception handler, and it leaves the extended
        /// cost, allowance and markup labels untouched.
        /// </summary>
        public void DtoToScreen(ReturnDetailDto dto)
        {
            inputTextbox.Text = dto.upc;
            _currentUpc = dto.upc;
            _currentUpcReceiveByWeight = dto.receivebyweight;

            receivedOrReturnedLabel.Text = "Returned";
            receivedOrReturnedLabel.ForeColor = System.Drawing.Color.Red;
            brandLabel.Text = dto.brandname;
            descriptionLabel.Text = dto.branditemdescription;
            sizeLabel.Text = string.Format("{0:n3}", dto.productsize);
            uomLabel.Text = dto.productuom;
            priceLabel.Text = string.Format("{0:n2}", dto.lowestprice);
            decimal priceGrossMargin = 0;
            decimal retail = dto.lowestprice;
            decimal cost = dto.productcost;
            if (dto.packagesize > 1)
            {
                cost = (dto.productcost / (Decimal)dto.packagesize);
            }
            if (retail > 0)
            {
                priceGrossMargin = Decimal.Round((retail - cost) / retail * 100, 2);
            }
            priceGrossMarginLabel.Text = string.Format("{0:n2}%", priceGrossMargin);
            caseCostLabel.Text = string.Format("{0:n3}", dto.productcost);
            packLabel.Text = string.Format("{0:n0}", dto.packagesize);
            skuLabel.Text = dto.sku;
            receivedCaseTextbox.Text = string.Format("{0:n0}", dto.returncase);
            receivedUnitTextbox.Text = string.Format("{0:n0}", dto.returnunit);
            receivedWeightTextbox.Text = string.Format("{0:n3}", dto.returnweight);
            freeCaseTextbox.Enabled = false;
            freeUnitTextbox.Enabled = false;
            freeWeightTextbox.Enabled = false;

            if (_isTotalsOnly)
            {
                this.totOnlyCostTextbox.Text = string.Format("{0:f2}", dto.extendedcost);
                this.totOnlyRetailTextbox.Text = string.Format("{0:f2}", dto.lowestprice);
                decimal markup = 0.0M;
                if (dto.extendedcost != 0 && dto.lowestprice != 0)
                {
                    markup = (dto.lowestprice - dto.extendedcost) / dto.lowestprice * 100;
                }
                else
                {
                    markup = _totalsOnlyMarkupAmount * 100;
                }
                this.totOnlyGrossMarginTextbox.Text = string.Format("{0:f2}", markup);
            }

            this.SelectComboItem(departmentCombo, dto.departmentid);
            chargeTypeCombo.Enabled = false;
            chargeAmountTextbox.Enabled = false;
            dealTypeCombo.Enabled = false;
            dealAmountTextbox.Enabled = false;
            onHandLabel.Text = string.Format("{0:n0}", dto.qtyonhand);
        }

        /// <summary>
        /// Deletes the current line from the document. An empty _currentUpc means nothing is
        /// loaded, so no request is sent.
        /// </summary>
        private void deleteButton_Click(object sender, System.EventArgs e)
        {
            if (_currentUpc == "")
            {
                return;
            }
            ResponseStatus status = new ResponseStatus();
            using (new OpenNETCF.Windows.Forms.Cursor2())
            {
                if (_docType == DocTypeReceived)
                {
                    DeleteReceiveDetailRequest request =
                        new DeleteReceiveDetailRequest();
                    request.ReceiveId = _receiveId;
                    request.Upc = _currentUpc;
                    status = CydeRex.Biz.WebRefHelper.InvoiceService.DeleteReceiveDetail(request);
                }
                else if (_docType == DocTypeReturned)
                {
                    DeleteReturnDetailRequest request =
                        new DeleteReturnDetailRequest();
                    request.ReceiveId = _receiveId;
                    request.Upc = _currentUpc;
                    status = CydeRex.Biz.WebRefHelper.InvoiceService.DeleteReturnDetail(request);
                }
            }

            // A failure shows ErrorMessage when it has text and Message otherwise; the line stays
            // on screen.
            if (status.Successful == false)
            {
                if (status.ErrorMessage != null && status.ErrorMessage != "")
                {
                    MessageBox.Show(status.ErrorMessage, "Receiving");
                }
                else
                {
                    MessageBox.Show(status.Message, "Receiving");
                }
            }
            else
            {
                // After a successful delete the screen is cleared, the service's message goes to
                // the status line and focus returns to the UPC box.
                this.ClearScreen();
                this.UpdateStatusLabel(status.Message);
                Utils.FocusTextbox(inputTextbox);
            }
        }

        private void clearButton_Click(object sender, System.EventArgs e)
        {
            this.ClearScreen();
            Utils.FocusTextbox(inputTextbox);
        }

        #region Scanning
        /// <summary>
        /// Handle appearance of form.  Subscribe to barcode scans. 
        /// </summary>
        private void ReceiveDetailForm_Activated(object sender, System.EventArgs e)
        {
            // Connecting on Activated and disconnecting on Deactivate ties the scanner connection
            // to the periods when this form is active.
            WELVAVOUtils.ConnectScanner(this);
        }

        /// <summary>
        /// Handle form deactivation
        /// </summary>
        private void ReceiveDetailForm_Deactivate(object sender, System.EventArgs e)
        {
            WELVAVOUtils.DisconnectScanner(this);
        }

        /// <summary>
        /// Handle ScanGun button being pressed
        /// </summary>
        public void HookKeyDown()
        {
            // _keyDownHooked starts true because InitializeComponent already attaches
            // ReceiveDetailForm_KeyDown. This guard stops a second copy being attached, which
            // would run ScanBarcode twice per key press.
            if (_keyDownHooked)
                return;

            this.KeyDown += new KeyEventHandler(this.ReceiveDetailForm_KeyDown);
            _keyDownHooked = true;
        }

        public void UnhookKeyDown()
        {
            // Detaches the handler once; repeated calls do nothing until HookKeyDown, or a Print
            // key release, attaches it again.
            if (!_keyDownHooked)
                return;

            this.KeyDown -= new KeyEventHandler(this.ReceiveDetailForm_KeyDown);
            _keyDownHooked = false;
        }

        /// <summary>
        /// Clears the screen first, which also moves the UPC that was shown into _priorUpc for
        /// GetItem's Increment check.
        /// </summary>
        public void OnDecode(DecodeEventArgs args)
        {
            this.ClearScreen();

            string upc = null;

            // Plessy symbology is refused with a sound, a message and focus back to the input box,
            // and the screen stays cleared.
            if (args.Symbology == Symbology.Plessy)
            {
                Utils.PlaySound("error.wav");
                MessageBox.Show("Receiving by SKU is not allowed.", "Receiving");
                Utils.FocusTextbox(inputTextbox);
            }
            else
            {
                // EanUpc8 and EanUpc9 data go through ExpandUpcE, and every other symbology
                // through ExpandUpc, before the lookup.
                if (args.Symbology == Symbology.EanUpc8 || args.Symbology == Symbology.EanUpc9)
                {
                    upc = WELVAVOUtils.ExpandUpcE(args.Data);
                }
                else
                {
                    upc = WELVAVOUtils.ExpandUpc(args.Data);
                }
                this.GetItem(upc);
            }
        }
        #endregion

        /// <summary>
        /// Only totals-only mode changes the layout. The UPC box is disabled, so items come from
        /// the load logic or the list. panel3 replaces the quantity and deal panels and is brought
        /// to the front because it overlaps their area.
        /// </summary>
        private void SetupScreen()
        {
            if (_isTotalsOnly)
            {
                this.inputTextbox.Enabled = false;
                this.inputTextbox.BackColor = Color.LightGray;

                this.panel1.Enabled = this.panel1.Visible = false;
                this.panel2.Enabled = this.panel2.Visible = false;
                this.panel3.Enabled = this.panel3.Visible = true;
                this.panel3.BringToFront();
            }
        }

        /// <summary>
        /// Blanks every display and entry field and resets the deal and charge combos to the
        /// placeholder at index 0, which must exist. The department combo keeps its selection and
        /// the on-hand label keeps its text.
        /// </summary>
        private void ClearScreen()
        {
            inputTextbox.Text = "";
            
            brandLabel.Text = "";
            descriptionLabel.Text = "";
            sizeLabel.Text = "";
            uomLabel.Text = "";
            priceLabel.Text = "";
            priceGrossMarginLabel.Text = "";
            caseCostLabel.Text = "";
            packLabel.Text = "";
            skuLabel.Text = "";
            receivedCaseTextbox.Text = "";
            receivedUnitTextbox.Text = "";
            receivedWeightTextbox.Text = "";
            freeCaseTextbox.Text = "";
            freeUnitTextbox.Text = "";
            freeWeightTextbox.Text = "";
            dealTypeCombo.SelectedIndex = 0;
            dealAmountTextbox.Text = "";
            chargeTypeCombo.SelectedIndex = 0;
            chargeAmountTextbox.Text = "";
            extCostLabel.Text = "";
            extAllowLabel.Text = "";
            extMarkupLabel.Text = "";
            totOnlyCostTextbox.Text = "";
            totOnlyRetailTextbox.Text = "";
            totOnlyGrossMarginTextbox.Text = "";

            // The outgoing UPC becomes _priorUpc before _currentUpc is emptied. This order lets
            // GetItem detect a repeat of the item just shown.
            _priorUpc = _currentUpc;
            _currentUpc = "";
        }
        /// <summary>
        /// Same save as pressing Enter in any entry box.
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            this.SaveItem();
        }

        /// <summary>
        /// Empty or null text counts as 0. Group separators are accepted, so "1,200" from
        /// DtoToScreen parses as 1200. Any other non-numeric text makes int.Parse throw.
        /// </summary>
        public int SafeIntParse(string input)
        {
            if (string.IsNullOrEmpty(input))
                return 0;

            return int.Parse(input, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands);
        }

        /// <summary>
        /// Empty or null text counts as 0. Otherwise decimal.Parse uses its default number style,
        /// which takes a sign, a decimal point and group separators in the current culture. So
        /// "1,234.50" reads as 1234.50, and invalid text throws.
        /// </summary>
        public decimal SafeDecimalParse(string input)
        {
            if (string.IsNullOrEmpty(input))
                return 0;

            return decimal.Parse(input);
        }

        /// <summary>
        /// Sends the values on screen for _currentUpc to UpdateReceiveDetail or UpdateReturnDetail,
        /// then redraws the line from the response, so the screen shows what the service returned.
        /// Each ...Specified flag follows the XmlSerializer convention: it marks the value beside
        /// it as present, and values whose flag stays unset are left out of the request.
        /// </summary>
        public void SaveItem()
        {
            if (_currentUpc == "")
            {
                MessageBox.Show("Scan or enter an item first.", "Receiving",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (_docType == DocTypeReceived)
            {
                UpdateReceiveDetailRequest request = new UpdateReceiveDetailRequest();
                request.ReceiveId = _receiveId;
                request.Upc = _currentUpc;
                // Totals-only saves send the typed cost in DealAmount and the derived retail in
                // ChargeAmount. They send no quantities and no deal or charge types.
                if (_isTotalsOnly)
                {
                    request.DealAmount = this.SafeDecimalParse(this.totOnlyCostTextbox.Text);
                    request.DealAmountSpecified = true;

                    request.ChargeAmount = this.SafeDecimalParse(this.totOnlyRetailTextbox.Text);
                    request.ChargeAmountSpecified = true;
                }
                else
                {
                    // Items received by weight send the received and free weights; other items
                    // send the received and free case and unit counts. Empty boxes count as 0.
                    if (_currentUpcReceiveByWeight == false)
                    {
                        request.Cases = this.SafeIntParse(receivedCaseTextbox.Text);
                        request.CasesSpecified = true;
                        request.Units = this.SafeIntParse(receivedUnitTextbox.Text);
                        request.UnitsSpecified = true;
                        request.FreeCase = this.SafeIntParse(freeCaseTextbox.Text);
                        request.FreeCaseSpecified = true;
                        request.FreeUnit = this.SafeIntParse(freeUnitTextbox.Text);
                        request.FreeUnitSpecified = true;
                    }
                    else
                    {
                        request.Weight = this.SafeDecimalParse(receivedWeightTextbox.Text);
                        request.WeightSpecified = true;
                        request.FreeWeight = this.SafeDecimalParse(freeWeightTextbox.Text);
                        request.FreeWeightSpecified = true;
                    }
                    // Index 0 is the placeholder entry, so a deal or charge is sent only when a
                    // real type is picked, and its amount goes with it.
                    if (dealTypeCombo.SelectedIndex > 0)
                    {
                        DictionaryEntry deal = (DictionaryEntry)dealTypeCombo.SelectedItem;
                        request.DealType = deal.Key.ToString();
                        request.DealAmount = this.SafeDecimalParse(dealAmountTextbox.Text);
                        request.DealAmountSpecified = true;
                    }
                    if (chargeTypeCombo.SelectedIndex > 0)
                    {
                        DictionaryEntry charge = (DictionaryEntry)chargeTypeCombo.SelectedItem;
                        request.ChargeType = charge.Key.ToString();
                        request.ChargeAmount = this.SafeDecimalParse(chargeAmountTextbox.Text);
                        request.ChargeAmountSpecified = true;
                    }
                }
                GetReceiveDetailResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.UpdateReceiveDetail(request);
                }
                // A failure keeps the screen as it was. An ErrorMessage with text is shown as a
                // failed save; otherwise Message is shown as the reason the save was not allowed.
                if (response.Status.Successful == false)
                {
                    if (response.Status.ErrorMessage != null && response.Status.ErrorMessage != "")
                    {
                        MessageBox.Show(string.Format("Save failed: {0}", response.Status.ErrorMessage));
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Save Not Allowed:\r\n\r\n{0}", response.Status.Message));
                    }
                    return;
                }

                this.DtoToScreen(response.ReceiveDetail);
                this.UpdateStatusLabel(response.Status.Message);
            }
            else if (_docType == DocTypeReturned)
            {
                // Returns send counts or weight only, with no free quantities, deal or charge.
                UpdateReturnDetailRequest request = new UpdateReturnDetailRequest();
                request.ReceiveId = _receiveId;
                request.Upc = _currentUpc;
                if (_isTotalsOnly)
                {
                    request.DealAmount = this.SafeDecimalParse(this.totOnlyCostTextbox.Text);
                    request.DealAmountSpecified = true;

                    request.ChargeAmount = this.SafeDecimalParse(this.totOnlyRetailTextbox.Text);
                    request.ChargeAmountSpecified = true;
                }
                else
                {
                    if (_currentUpcReceiveByWeight == false)
                    {
                        request.Cases = this.SafeIntParse(receivedCaseTextbox.Text);
                        request.CasesSpecified = true;
                        request.Units = this.SafeIntParse(receivedUnitTextbox.Text);
                        request.UnitsSpecified = true;
                    }
                    else
                    {
                        request.Weight = this.SafeDecimalParse(receivedWeightTextbox.Text);
                        request.WeightSpecified = true;
                    }
                }

                GetReturnDetailResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.UpdateReturnDetail(request);
                }
                // A failed return save shows only ErrorMessage, while the received path falls back
                // to Message.
                if (response.Status.Successful == false)
                {
                    MessageBox.Show(response.Status.ErrorMessage, "Receiving");
                    return;
                }

                this.DtoToScreen(response.ReturnDetail);
                this.UpdateStatusLabel(response.Status.Message);
            }
            // Focus returns to the UPC box only when neither failure branch returned early.
            Utils.FocusTextbox(inputTextbox);
        }

        /// <summary>
        /// Rebuilds the three combos. Each starts with a placeholder at index 0 whose key is an
        /// empty string, followed by one DictionaryEntry per array element, keyed by its id or type
        /// code and shown by its name. ClearScreen, SaveItem and SelectComboItem rely on index 0
        /// meaning no selection.
        /// </summary>
        public void LoadCombos()
        {
            if (departmentCombo.Items != null)
                departmentCombo.Items.Clear();
            DictionaryEntry deptEntry = new DictionaryEntry("", "(Default Department)");
            departmentCombo.Items.Add(deptEntry);
            for (int i = 0; i < _depts.Length; i++)
            {
                deptEntry = new DictionaryEntry(_depts[i].DepartmentId, _depts[i].DepartmentName);
                departmentCombo.Items.Add(deptEntry);
            }

            if (chargeTypeCombo.Items != null)
                chargeTypeCombo.Items.Clear();
            DictionaryEntry chargeEntry = new DictionaryEntry("", "(No Charges)");
            chargeTypeCombo.Items.Add(chargeEntry);
            for (int i = 0; i < _chargeTypes.Length; i++)
            {
                chargeEntry = new DictionaryEntry(_chargeTypes[i].ChargeType, _chargeTypes[i].ChargeDescription);
                chargeTypeCombo.Items.Add(chargeEntry);
            }

            if (dealTypeCombo.Items != null)
                dealTypeCombo.Items.Clear();
            DictionaryEntry dealEntry = new DictionaryEntry("", "(No Deals)");
            dealTypeCombo.Items.Add(dealEntry);
            for (int i = 0; i < _dealTypes.Length; i++)
            {
                dealEntry = new DictionaryEntry(_dealTypes[i].DealType, _dealTypes[i].DealDescription);
                dealTypeCombo.Items.Add(dealEntry);
            }
        }
        
        /// <summary>
        /// Returns the key of the selected entry. The selection must be a DictionaryEntry, which
        /// LoadCombos ensures for every item.
        /// </summary>
        public object GetComboValue(ComboBox combo)
        {
            DictionaryEntry deptEntry = (DictionaryEntry)combo.SelectedItem;
            return deptEntry.Key;
        }

        /// <summary>
        /// Selects the entry whose key has the same ToString text as value, so an integer id
        /// matches any key that prints the same digits. A null value and the empty-string
        /// placeholder key both compare as "", so null selects index 0. A value that matches
        /// nothing also lands on index 0.
        /// </summary>
        public void SelectComboItem(ComboBox combo, object value)
        {
            string valueString = "";
            if (value != null)
                valueString = value.ToString();

            for (int i = 0; i < combo.Items.Count; i++)
            {
                DictionaryEntry deptEntry = (DictionaryEntry)combo.Items[i];
                string keyString = "";
                if (deptEntry.Key != null)
                    keyString = deptEntry.Key.ToString();
                if (keyString == valueString)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            combo.SelectedIndex = 0;
        }

        #region Keypress Events
        /// <summary>
        /// Enter looks up the typed UPC after ExpandUpc; with an empty box Enter is ignored and
        /// left unhandled. Other keys go through the numeric filter with false, the setting the
        /// count boxes use.
        /// </summary>
        private void inputTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (this.inputTextbox.Text == "")
                    return;

                // Unlike a scan, a typed lookup does not clear the screen first, so _priorUpc is
                // not refreshed on this path.
                this.GetItem(WELVAVOUtils.ExpandUpc(this.inputTextbox.Text));
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, false);
            }				
        }

        /// <summary>
        /// Enter in any quantity, weight or amount box saves the whole line, not just this field.
        /// </summary>
        private void receivedCaseTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, false);
            }
        }

        private void receivedUnitTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, false);
            }
        }

        private void receivedWeightTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                // Weight and amount boxes pass true to the numeric filter and then refuse a
                // decimal point when the text already contains one.
                Utils.HandleKeypressForNumericTextbox(ref e, true);
                if (e.KeyChar == '.')
                {
                    if (this.receivedWeightTextbox.Text.IndexOf(".") != -1)
                        e.Handled = true;
                }
            }
        }

        private void freeCaseTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, false);
            }
        }

        private void freeUnitTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, false);
            }
        }

        private void freeWeightTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, true);
                if (e.KeyChar == '.')
                {
                    if (this.freeWeightTextbox.Text.IndexOf(".") != -1)
                        e.Handled = true;
                }
            }
        }

        private void dealAmountTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, true);
                if (e.KeyChar == '.')
                {
                    if (this.dealAmountTextbox.Text.IndexOf(".") != -1)
                        e.Handled = true;
                }
            }
        }

        private void chargeAmountTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, true);
                if (e.KeyChar == '.')
                {
                    if (this.chargeAmountTextbox.Text.IndexOf(".") != -1)
                        e.Handled = true;
                }
            }
        }
        #endregion

        private void listButton_Click(object sender, System.EventArgs e)
        {
            this.PickFromList();
        }

        /// <summary>
        /// Fetches every line of the document and shows them in ItemListForm, which is given this
        /// form. A failed fetch shows ErrorMessage and opens nothing.
        /// </summary>
        private void PickFromList()
        {
            if (_docType == DocTypeReceived)
            {
                GetReceiveDetailListRequest request = new GetReceiveDetailListRequest();
                request.ReceiveId = _receiveId;
                GetReceiveDetailListResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.GetReceiveDetailList(request);
                }
                if (response.Status.Successful == false)
                {
                    MessageBox.Show(response.Status.ErrorMessage, "Receiving");
                    return;
                }
                ItemListForm form = new ItemListForm(response.Items, this);
                Dialogs.ShowDialog(form);
            }
            else if (_docType == DocTypeReturned)
            {
                GetReturnDetailListRequest request = new GetReturnDetailListRequest();
                request.ReceiveId = _receiveId;
                GetReturnDetailListResponse response = null;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    response = CydeRex.Biz.WebRefHelper.InvoiceService.GetReturnDetailList(request);
                }
                if (response.Status.Successful == false)
                {
                    MessageBox.Show(response.Status.ErrorMessage, "Receiving");
                    return;
                }
                ItemListForm form = new ItemListForm(response.Items, this);
                Dialogs.ShowDialog(form);
            }
            // After the dialog closes, focus moves to an entry field only if the UPC box holds
            // text: the case box normally, or the cost box in totals-only mode.
            if (inputTextbox.Text.Trim() != string.Empty)
            {
                if (_isTotalsOnly == false)
                {
                    Utils.FocusTextbox(receivedCaseTextbox);
                }
                else
                {
                    Utils.FocusTextbox(totOnlyCostTextbox);
                }
            }
        }

        /// <summary>
        /// Selecting all on focus makes the first typed key replace the old value. The GotFocus
        /// handlers below do the same for their own boxes.
        /// </summary>
        private void receivedCaseTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void receivedUnitTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void receivedWeightTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void freeCaseTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void freeUnitTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void freeWeightTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void dealAmountTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void chargeAmountTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void descriptionLabel_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        private void caseCostLabel_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        private void label3_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        private void label5_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        private void dealTypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        
        }

        private void statusLabel_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        private void inputTextbox_GotFocus(object sender, System.EventArgs e)
        {
            inputTextbox.SelectAll();
        }

        /// <summary>
        /// Status line layout is docType:receiveId, supplier, then extra text. For example doc type
        /// 1, id 12345 and a null extra give "1:12,345, SupplierName  ".
        /// </summary>
        private void UpdateStatusLabel(string extraInfo)
        {
            statusLabel.Text = string.Format("{0}:{1:n0}, {2} {3} ",
                _docType, _receiveId, _supplierName, extraInfo);
        }

        /// <summary>
        /// Expands the UPC for the box and again for the lookup. The load logic uses it for a
        /// single-line totals-only document.
        /// </summary>
        public void SetUpc(string upc)
        {
            this.inputTextbox.Text = WELVAVOUtils.ExpandUpc(upc);
            this.GetItem(WELVAVOUtils.ExpandUpc(upc));
        }

        /// <summary>
        /// Asks ItemService for a label for the current UPC under the current user. Success plays
        /// Default.wav and a failure is silent. Nothing is sent when no item is loaded.
        /// </summary>
        private void quickLabelButton_Click(object sender, System.EventArgs e)
        {
            if (_currentUpc == "")
            {
                return;
            }
            LabelRequestRequest request = new LabelRequestRequest();
            request.Upc = _currentUpc;
            request.UserId = CydeRex.Biz.WebRefHelper.CurrentUserId;
            LabelRequestResponse response =
                CydeRex.Biz.WebRefHelper.ItemService.RequestLabel(request);
            if (response.Successful == true)
            {
                Utils.PlaySound("Default.wav");
            }
        }

        #region IEscKey Members

        /// <summary>
        /// Esc behaves like the Back button.
        /// </summary>
        public void HandleEscKey()
        {
            HandleBack();
        }

        #endregion

        private void inputTextbox_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Checks the cost a keystroke would produce before letting it through. For a digit, the
        /// new text is the current text with the selected text removed and the digit appended at
        /// the end; for Enter, the current text is checked as it is. Both the cost and the retail
        /// it implies must stay within 9,999,999,999.99; otherwise the text is restored and the key
        /// is dropped.
        /// </summary>
        private void totOnlyCostTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                string currentCostString = this.totOnlyCostTextbox.Text;
                string selectedString = this.totOnlyCostTextbox.SelectedText;
                string totalString = currentCostString;
                if (e.KeyChar != (char)Keys.Enter && selectedString != "")
                    totalString = totalString.Replace(selectedString, "");
                if (e.KeyChar != (char)Keys.Enter)
                    totalString = string.Format("{0}{1}", totalString, e.KeyChar);
                decimal total = this.SafeDecimalParse(totalString);
                if (total > 9999999999.99M)
                {
                    MessageBox.Show("Totals-only cost cannot exceed 9,999,999,999.99.\r\n\r\nEnter a smaller cost", "Invalid Cost",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.totOnlyCostTextbox.Text = currentCostString;
                    this.totOnlyCostTextbox.SelectAll();
                    e.Handled = true;
                    return;
                }

                // computing for potential cost increase
                decimal increasedCost = total / (1 - this._totalsOnlyMarkupAmount);
                // rounding to 4 decimal places
                increasedCost = Math.Round(increasedCost, 4);
                // check if the increased cost exceed the ceiling
                if (increasedCost > 9999999999.99M)
                {
                    // With a markup of 0.25, a cost of 8,000,000,000 gives a retail of
                    // 10,666,666,666.6667, which is over the ceiling, so the key is rejected even
                    // though the cost alone fits.
                    MessageBox.Show("That cost causes a Totals-only retail exceeding 9,999,999,999.99.\r\n\r\nEnter a smaller cost.", "Invalid Cost",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    // reverting values to pre-typed
                    this.totOnlyCostTextbox.Text = currentCostString;
                    this.totOnlyCostTextbox.SelectAll();
                    e.Handled = true;
                    return;
                }
            }
            // For keys that passed the checks, Enter saves; any other key goes through the decimal
            // numeric filter, and a second decimal point is refused.
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SaveItem();
                e.Handled = true;
            }
            else
            {
                Utils.HandleKeypressForNumericTextbox(ref e, true);
                if (e.KeyChar == '.')
                {
                    if (this.totOnlyCostTextbox.Text.IndexOf(".") != -1)
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same decimal filter as the cost box, without the ceiling checks.
        /// </summary>
        private void totOnlyRetailTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, true);
            if (e.KeyChar == '.')
            {
                if (this.totOnlyRetailTextbox.Text.IndexOf(".") != -1)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the retail after every key release from whatever the cost box now holds.
        /// Retail = cost / (1 - markup), rounded to 4 places and shown with 2; for example 75.00 at
        /// 0.25 gives 100.0000, shown as 100.00. The n2 format adds group separators, such as
        /// 1,500.00, which SafeDecimalParse accepts on save. A parse failure or a zero divisor is
        /// swallowed and leaves the retail box as it was.
        /// </summary>
        private void totOnlyCostTextbox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                decimal cost = this.SafeDecimalParse(this.totOnlyCostTextbox.Text); // Cost entered by user
                decimal retail = cost / (1 - this._totalsOnlyMarkupAmount); // Amount increased based on the markup in params
                retail = Math.Round(retail, 4);


                this.totOnlyRetailTextbox.Text = string.Format("{0:n2}", retail);
            }
            catch (System.Exception)
            {
            }
        }

        private void totOnlyCostTextbox_GotFocus(object sender, System.EventArgs e)
        {
            this.totOnlyCostTextbox.SelectAll();
		}

        /// <summary>
        /// Pressing the Print key code starts a barcode read through WELVAVOUtils.ScanBarcode and
        /// marks the key handled.
        /// </summary>
        private void ReceiveDetailForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Print)
            {
                WELVAVOUtils.ScanBarcode(this);
                e.Handled = true;
            }
        }


        /// <summary>
        /// Releasing Print re-attaches the KeyDown handler if UnhookKeyDown had detached it, so the
        /// next press can scan again.
        /// </summary>
        private void ReceiveDetailForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Print)
            {
                this.HookKeyDown();
                e.Handled = true;
            }
        }
	}
}
