/*
 * Shows and edits the header of one receiving document: invoice number and date, department,
 * status, supplier-declared counts and cost, deal and charge, and a banner comparing supplier cost
 * with the system's extended cost. On load it fetches the header through the invoice web service,
 * reads options, fills the combos, copies the header into the controls and then sets which
 * controls are editable. Saving runs the other way: the controls are turned into a new header
 * object, sent to the service, then fetched again and redisplayed. Scan and List open child forms
 * and set a flag so the next Activated event reloads the header. Print, quick print and an adjust
 * action that moves the cost gap into a deal amount complete the actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CydeRex.Biz;
using CydeRex.Biz.List;
using CydeRex.Biz.Invoice;
using CydeRex.Lib;
using OpenNETCF.Windows.Forms;
using CydeRex.Store.Biz.WebServices.Schema;

namespace Receiving
{
    /// <summary>
    /// Implements the escape-key interface so Esc does the same as the Back button. One instance
    /// works on a single receive id for its whole life.
    /// </summary>
    public class ReceiveHeaderForm : System.Windows.Forms.Form, CydeRex.Lib.IEscKey
    {
        /// <summary>
        /// Id given by the caller. Every fetch, save and print uses it, and ScreenToDto writes it
        /// into each header it builds.
        /// </summary>
        private int _receiveId;
        /// <summary>
        /// Copied from the fetched header in GetData. It picks the inbound or outbound fields in
        /// ScreenToDto, the list the List button asks for, and the minus-sign rule for the cost
        /// box.
        /// </summary>
        private int _docType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox receiveIdTextbox;
        private System.Windows.Forms.TextBox supplierNameTextbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox invoiceNumberTextbox;
        private System.Windows.Forms.TextBox invoiceDateTextbox;
        private OpenNETCF.Windows.Forms.Button2 backButton;
        private System.Windows.Forms.ComboBox departmentCombo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox statusCombo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox supplierCaseTextbox;
        private System.Windows.Forms.TextBox supplierUnitTextbox;
        private System.Windows.Forms.TextBox supplierWeightTextbox;
        private System.Windows.Forms.TextBox totalWeightTextbox;
        private System.Windows.Forms.TextBox totalUnitTextbox;
        private System.Windows.Forms.TextBox totalCaseTextbox;
        private System.Windows.Forms.ComboBox dealTypeCombo;
        private System.Windows.Forms.TextBox dealAmountTextbox;
        private System.Windows.Forms.TextBox chargeAmountTextbox;
        private OpenNETCF.Windows.Forms.Button2 quickPrintButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private OpenNETCF.Windows.Forms.Button2 adjustButton;
        private System.Windows.Forms.ComboBox chargeTypeCombo;
        private System.Windows.Forms.TextBox supplierCostTextbox;
        private System.Windows.Forms.TextBox extendedCostTextbox;
        private OpenNETCF.Windows.Forms.Button2 saveButton;
        private System.Windows.Forms.Panel tolerancePanel;
        private System.Windows.Forms.Label toleranceLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private OpenNETCF.Windows.Forms.Button2 scanButton;
        private OpenNETCF.Windows.Forms.Button2 listButton;
        private System.Windows.Forms.Label docTypeLabel;
        private System.Windows.Forms.Panel morePanel;
        private OpenNETCF.Windows.Forms.Button2 moreButton;
        private OpenNETCF.Windows.Forms.Button2 printButton;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Set from the header's IsTotalsOnly in DtoToScreen. When true, SetEnabled locks every
        /// supplier, deal and charge field, and Scan passes the PO number to the detail form.
        /// </summary>
        private bool _isTotalsOnly = false;
        /// <summary>
        /// Holds the last header fetched, or the one ScreenToDto built from the controls. It stays
        /// null if the first fetch fails, and Load stops in that case.
        /// </summary>
        private ReceiveHeaderDto _receiveHeaderDto = null;
        /// <summary>
        /// The three lookup arrays come from the caller. LoadCombos loops over their Length, so
        /// they must not be null, and Scan passes them unchanged to the detail form.
        /// </summary>
        private Department[] _depts = null;
        private ReceivingChargeType[] _chargeTypes = null;
        private ReceivingDealType[] _dealTypes = null;
        /// <summary>
        /// Parsed from the receiving_tolerance system option in LoadSettings. It stays 0 when the
        /// option is null or empty.
        /// </summary>
        private decimal _receivingTolerance = 0.0M;
        /// <summary>
        /// Supplier option read in LoadSettings. When false, SetEnabled disables the deal and
        /// charge controls, and Scan passes the value to the detail form.
        /// </summary>
        private bool _allowAdjustCost = false;
        /// <summary>
        /// Raised just before a child form is shown modally. The next Activated event clears it and
        /// reloads the header, so changes made in the child form show up here.
        /// </summary>
        private bool _needRefresh = false;

        /// <summary>
        /// Only stores the arguments. No data is fetched until the Load event.
        /// </summary>
        public ReceiveHeaderForm(int receiveId, Department[] depts,
            ReceivingChargeType[] chargeTypes, ReceivingDealType[] dealTypes)
        {
            InitializeComponent();
            _receiveId = receiveId;
            _depts = depts;
            _chargeTypes = chargeTypes;
            _dealTypes = dealTypes;
        }

        private void ReceiveHeaderForm_Load(object sender, System.EventArgs e)
        {
            using (new OpenNETCF.Windows.Forms.Cursor2())
            {
                // If the fetch fails or throws, GetData closes the form and the header stays null.
                // The return skips the remaining steps, all of which dereference the header.
                GetData();
                if (_receiveHeaderDto == null) return;
                // Must follow GetData because it needs the header's supplier id. Must precede
                // SetEnabled, which reads _allowAdjustCost.
                LoadSettings();
                // The combos are filled before DtoToScreen so that SelectComboItem has items to
                // match against.
                LoadCombos();
                DtoToScreen();
                // SetEnabled reads the status combo's text and _isTotalsOnly, and DtoToScreen sets
                // both of them.
                SetEnabled();
                SetFirstFocus();
            }
        }

        private void LoadSettings()
        {
            GetSystemOptionRequest req =
                new GetSystemOptionRequest();
            // A null or empty option leaves the tolerance unchanged. A non-numeric value makes
            // decimal.Parse throw, and this method does not catch it.
            req.OptionName = "receiving_tolerance";
            GetSystemOptionResponse resp = WebRefHelper.AdminSvc.GetSystemOption(req);
            if (!(resp.OptionValue == null || resp.OptionValue == ""))
                _receivingTolerance = decimal.Parse(resp.OptionValue);
            //
            GetSupplierOptionsRequest req2 = new GetSupplierOptionsRequest();
            // Supplier options are looked up by the supplier id of the fetched header.
            req2.SupplierId = _receiveHeaderDto.SupplierId;
            GetSupplierOptionsResponse resp2 = WebRefHelper.InvoiceService.GetSupplierOptions(req2);
            _allowAdjustCost = resp2.CanAdjustCostDuringReceiving;
        }

        /// <summary>
        /// Puts the caret in the invoice number box when it is empty so the user starts there;
        /// otherwise focus goes to Back.
        /// </summary>
        public void SetFirstFocus()
        {
            if (invoiceNumberTextbox.Text == "")
                Utils.FocusTextbox(invoiceNumberTextbox);
            else
                backButton.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out all controls and wires the event handlers. LoadCombos clears and
        /// rebuilds the status and deal items added here, and DtoToScreen overwrites the initial
        /// texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveHeaderForm));
            this.label7 = new System.Windows.Forms.Label();
            this.receiveIdTextbox = new System.Windows.Forms.TextBox();
            this.supplierNameTextbox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.invoiceNumberTextbox = new System.Windows.Forms.TextBox();
            this.invoiceDateTextbox = new System.Windows.Forms.TextBox();
            this.backButton = new OpenNETCF.Windows.Forms.Button2();
            this.departmentCombo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.statusCombo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.supplierCaseTextbox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.supplierUnitTextbox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.supplierWeightTextbox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.totalWeightTextbox = new System.Windows.Forms.TextBox();
            this.totalUnitTextbox = new System.Windows.Forms.TextBox();
            this.totalCaseTextbox = new System.Windows.Forms.TextBox();
            this.scanButton = new OpenNETCF.Windows.Forms.Button2();
            this.dealTypeCombo = new System.Windows.Forms.ComboBox();
            this.chargeTypeCombo = new System.Windows.Forms.ComboBox();
            this.dealAmountTextbox = new System.Windows.Forms.TextBox();
            this.chargeAmountTextbox = new System.Windows.Forms.TextBox();
            this.quickPrintButton = new OpenNETCF.Windows.Forms.Button2();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tolerancePanel = new System.Windows.Forms.Panel();
            this.toleranceLabel = new System.Windows.Forms.Label();
            this.supplierCostTextbox = new System.Windows.Forms.TextBox();
            this.extendedCostTextbox = new System.Windows.Forms.TextBox();
            this.adjustButton = new OpenNETCF.Windows.Forms.Button2();
            this.saveButton = new OpenNETCF.Windows.Forms.Button2();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listButton = new OpenNETCF.Windows.Forms.Button2();
            this.docTypeLabel = new System.Windows.Forms.Label();
            this.morePanel = new System.Windows.Forms.Panel();
            this.printButton = new OpenNETCF.Windows.Forms.Button2();
            this.moreButton = new OpenNETCF.Windows.Forms.Button2();
            this.tolerancePanel.SuspendLayout();
            this.morePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(5, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 30);
            this.label7.Text = "Doc Id:";
            // 
            // receiveIdTextbox
            // 
            this.receiveIdTextbox.Enabled = false;
            this.receiveIdTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.receiveIdTextbox.Location = new System.Drawing.Point(104, 6);
            this.receiveIdTextbox.Name = "receiveIdTextbox";
            this.receiveIdTextbox.ReadOnly = true;
            this.receiveIdTextbox.Size = new System.Drawing.Size(88, 38);
            this.receiveIdTextbox.TabIndex = 4;
            this.receiveIdTextbox.Text = "99,999";
            // 
            // supplierNameTextbox
            // 
            this.supplierNameTextbox.Enabled = false;
            this.supplierNameTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.supplierNameTextbox.Location = new System.Drawing.Point(104, 52);
            this.supplierNameTextbox.Name = "supplierNameTextbox";
            this.supplierNameTextbox.ReadOnly = true;
            this.supplierNameTextbox.Size = new System.Drawing.Size(360, 38);
            this.supplierNameTextbox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(5, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 30);
            this.label1.Text = "Supplier:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(5, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 30);
            this.label2.Text = "Inv#:";
            // 
            // invoiceNumberTextbox
            // 
            this.invoiceNumberTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.invoiceNumberTextbox.Location = new System.Drawing.Point(104, 96);
            this.invoiceNumberTextbox.Name = "invoiceNumberTextbox";
            this.invoiceNumberTextbox.Size = new System.Drawing.Size(144, 38);
            this.invoiceNumberTextbox.TabIndex = 5;
            this.invoiceNumberTextbox.GotFocus += new System.EventHandler(this.invoiceNumberTextbox_GotFocus);
            // 
            // invoiceDateTextbox
            // 
            this.invoiceDateTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.invoiceDateTextbox.Location = new System.Drawing.Point(324, 96);
            this.invoiceDateTextbox.Name = "invoiceDateTextbox";
            this.invoiceDateTextbox.Size = new System.Drawing.Size(144, 38);
            this.invoiceDateTextbox.TabIndex = 6;
            this.invoiceDateTextbox.GotFocus += new System.EventHandler(this.receiveDateTextbox_GotFocus);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.backButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.backButton.Image = ((System.Drawing.Image)(resources.GetObject("backButton.Image")));
            this.backButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.backButton.ImageIndex = -1;
            this.backButton.ImageList = null;
            this.backButton.Location = new System.Drawing.Point(383, 543);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(97, 60);
            this.backButton.TabIndex = 38;
            this.backButton.Text = "Back";
            this.backButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // departmentCombo
            // 
            this.departmentCombo.DisplayMember = "Value";
            this.departmentCombo.Location = new System.Drawing.Point(104, 140);
            this.departmentCombo.Name = "departmentCombo";
            this.departmentCombo.Size = new System.Drawing.Size(360, 41);
            this.departmentCombo.TabIndex = 8;
            this.departmentCombo.ValueMember = "Key";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(5, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 30);
            this.label4.Text = "Dept:";
            // 
            // statusCombo
            // 
            this.statusCombo.DisplayMember = "Value";
            this.statusCombo.Items.Add("Open");
            this.statusCombo.Items.Add("Closed");
            this.statusCombo.Location = new System.Drawing.Point(312, 4);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(156, 41);
            this.statusCombo.TabIndex = 39;
            this.statusCombo.ValueMember = "Key";
            this.statusCombo.SelectedValueChanged += new System.EventHandler(this.statusCombo_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(5, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 30);
            this.label6.Text = "Supplier:";
            // 
            // supplierCaseTextbox
            // 
            this.supplierCaseTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.supplierCaseTextbox.Location = new System.Drawing.Point(104, 227);
            this.supplierCaseTextbox.MaxLength = 5;
            this.supplierCaseTextbox.Name = "supplierCaseTextbox";
            this.supplierCaseTextbox.Size = new System.Drawing.Size(64, 35);
            this.supplierCaseTextbox.TabIndex = 11;
            this.supplierCaseTextbox.Text = "1000";
            this.supplierCaseTextbox.GotFocus += new System.EventHandler(this.supplierCaseTextbox_GotFocus);
            this.supplierCaseTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.supplierCaseTextbox_KeyPress);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(104, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 30);
            this.label8.Text = "Cases";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(174, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 30);
            this.label9.Text = "Units";
            // 
            // supplierUnitTextbox
            // 
            this.supplierUnitTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.supplierUnitTextbox.Location = new System.Drawing.Point(174, 227);
            this.supplierUnitTextbox.MaxLength = 5;
            this.supplierUnitTextbox.Name = "supplierUnitTextbox";
            this.supplierUnitTextbox.Size = new System.Drawing.Size(64, 35);
            this.supplierUnitTextbox.TabIndex = 12;
            this.supplierUnitTextbox.Text = "9999";
            this.supplierUnitTextbox.GotFocus += new System.EventHandler(this.supplierUnitTextbox_GotFocus);
            this.supplierUnitTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.supplierUnitTextbox_KeyPress);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(244, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 30);
            this.label10.Text = "Weight";
            // 
            // supplierWeightTextbox
            // 
            this.supplierWeightTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.supplierWeightTextbox.Location = new System.Drawing.Point(244, 227);
            this.supplierWeightTextbox.MaxLength = 13;
            this.supplierWeightTextbox.Name = "supplierWeightTextbox";
            this.supplierWeightTextbox.Size = new System.Drawing.Size(120, 35);
            this.supplierWeightTextbox.TabIndex = 13;
            this.supplierWeightTextbox.Text = "9999.99";
            this.supplierWeightTextbox.GotFocus += new System.EventHandler(this.supplierWeightTextbox_GotFocus);
            this.supplierWeightTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.supplierWeightTextbox_KeyPress);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(5, 272);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 30);
            this.label11.Text = "System:";
            // 
            // totalWeightTextbox
            // 
            this.totalWeightTextbox.Enabled = false;
            this.totalWeightTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.totalWeightTextbox.Location = new System.Drawing.Point(244, 268);
            this.totalWeightTextbox.Name = "totalWeightTextbox";
            this.totalWeightTextbox.ReadOnly = true;
            this.totalWeightTextbox.Size = new System.Drawing.Size(120, 35);
            this.totalWeightTextbox.TabIndex = 17;
            // 
            // totalUnitTextbox
            // 
            this.totalUnitTextbox.Enabled = false;
            this.totalUnitTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.totalUnitTextbox.Location = new System.Drawing.Point(174, 268);
            this.totalUnitTextbox.Name = "totalUnitTextbox";
            this.totalUnitTextbox.ReadOnly = true;
            this.totalUnitTextbox.Size = new System.Drawing.Size(64, 35);
            this.totalUnitTextbox.TabIndex = 16;
            // 
            // totalCaseTextbox
            // 
            this.totalCaseTextbox.Enabled = false;
            this.totalCaseTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.totalCaseTextbox.Location = new System.Drawing.Point(104, 268);
            this.totalCaseTextbox.Name = "totalCaseTextbox";
            this.totalCaseTextbox.ReadOnly = true;
            this.totalCaseTextbox.Size = new System.Drawing.Size(64, 35);
            this.totalCaseTextbox.TabIndex = 15;
            // 
            // scanButton
            // 
            this.scanButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.scanButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scanButton.Image = ((System.Drawing.Image)(resources.GetObject("scanButton.Image")));
            this.scanButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.scanButton.ImageIndex = -1;
            this.scanButton.ImageList = null;
            this.scanButton.Location = new System.Drawing.Point(0, 543);
            this.scanButton.Name = "scanButton";
            this.scanButton.Size = new System.Drawing.Size(97, 60);
            this.scanButton.TabIndex = 33;
            this.scanButton.Text = "Scan";
            this.scanButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.scanButton.Click += new System.EventHandler(this.scanButton_Click);
            // 
            // dealTypeCombo
            // 
            this.dealTypeCombo.DisplayMember = "Value";
            this.dealTypeCombo.Items.Add("(No Deals)");
            this.dealTypeCombo.Location = new System.Drawing.Point(104, 307);
            this.dealTypeCombo.Name = "dealTypeCombo";
            this.dealTypeCombo.Size = new System.Drawing.Size(258, 41);
            this.dealTypeCombo.TabIndex = 18;
            this.dealTypeCombo.ValueMember = "Key";
            // 
            // chargeTypeCombo
            // 
            this.chargeTypeCombo.DisplayMember = "Value";
            this.chargeTypeCombo.Location = new System.Drawing.Point(104, 356);
            this.chargeTypeCombo.Name = "chargeTypeCombo";
            this.chargeTypeCombo.Size = new System.Drawing.Size(258, 41);
            this.chargeTypeCombo.TabIndex = 20;
            this.chargeTypeCombo.ValueMember = "Key";
            // 
            // dealAmountTextbox
            // 
            this.dealAmountTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dealAmountTextbox.Location = new System.Drawing.Point(369, 309);
            this.dealAmountTextbox.MaxLength = 13;
            this.dealAmountTextbox.Name = "dealAmountTextbox";
            this.dealAmountTextbox.Size = new System.Drawing.Size(110, 38);
            this.dealAmountTextbox.TabIndex = 19;
            this.dealAmountTextbox.GotFocus += new System.EventHandler(this.dealAmountTextbox_GotFocus);
            this.dealAmountTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dealAmountTextbox_KeyPress);
            // 
            // chargeAmountTextbox
            // 
            this.chargeAmountTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chargeAmountTextbox.Location = new System.Drawing.Point(369, 358);
            this.chargeAmountTextbox.MaxLength = 13;
            this.chargeAmountTextbox.Name = "chargeAmountTextbox";
            this.chargeAmountTextbox.Size = new System.Drawing.Size(110, 38);
            this.chargeAmountTextbox.TabIndex = 21;
            this.chargeAmountTextbox.GotFocus += new System.EventHandler(this.chargeAmountTextbox_GotFocus);
            this.chargeAmountTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chargeAmountTextbox_KeyPress);
            // 
            // quickPrintButton
            // 
            this.quickPrintButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickPrintButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.quickPrintButton.Image = ((System.Drawing.Image)(resources.GetObject("quickPrintButton.Image")));
            this.quickPrintButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.quickPrintButton.ImageIndex = -1;
            this.quickPrintButton.ImageList = null;
            this.quickPrintButton.Location = new System.Drawing.Point(96, 543);
            this.quickPrintButton.Name = "quickPrintButton";
            this.quickPrintButton.Size = new System.Drawing.Size(97, 60);
            this.quickPrintButton.TabIndex = 35;
            this.quickPrintButton.Text = "Q Print";
            this.quickPrintButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.quickPrintButton.Click += new System.EventHandler(this.quickPrintButton_Click);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(5, 313);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 30);
            this.label15.Text = "Deal:";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(5, 362);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 30);
            this.label16.Text = "Charge:";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(254, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 32);
            this.label17.Text = "Date:";
            // 
            // tolerancePanel
            // 
            this.tolerancePanel.BackColor = System.Drawing.Color.Gray;
            this.tolerancePanel.Controls.Add(this.toleranceLabel);
            this.tolerancePanel.Location = new System.Drawing.Point(0, 482);
            this.tolerancePanel.Name = "tolerancePanel";
            this.tolerancePanel.Size = new System.Drawing.Size(480, 60);
            // 
            // toleranceLabel
            // 
            this.toleranceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.toleranceLabel.ForeColor = System.Drawing.Color.White;
            this.toleranceLabel.Location = new System.Drawing.Point(12, 12);
            this.toleranceLabel.Name = "toleranceLabel";
            this.toleranceLabel.Size = new System.Drawing.Size(456, 36);
            this.toleranceLabel.Text = "Within Tolerance (-0.99)";
            this.toleranceLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // supplierCostTextbox
            // 
            this.supplierCostTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.supplierCostTextbox.Location = new System.Drawing.Point(370, 227);
            this.supplierCostTextbox.MaxLength = 13;
            this.supplierCostTextbox.Name = "supplierCostTextbox";
            this.supplierCostTextbox.Size = new System.Drawing.Size(104, 35);
            this.supplierCostTextbox.TabIndex = 14;
            this.supplierCostTextbox.Text = "9999.99";
            this.supplierCostTextbox.TextChanged += new System.EventHandler(this.supplierCostTextbox_TextChanged);
            this.supplierCostTextbox.GotFocus += new System.EventHandler(this.supplierCostTextbox_GotFocus);
            this.supplierCostTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.supplierCostTextbox_KeyPress);
            // 
            // extendedCostTextbox
            // 
            this.extendedCostTextbox.Enabled = false;
            this.extendedCostTextbox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.extendedCostTextbox.Location = new System.Drawing.Point(370, 268);
            this.extendedCostTextbox.Name = "extendedCostTextbox";
            this.extendedCostTextbox.ReadOnly = true;
            this.extendedCostTextbox.Size = new System.Drawing.Size(104, 35);
            this.extendedCostTextbox.TabIndex = 32;
            this.extendedCostTextbox.Text = "9999.99";
            // 
            // adjustButton
            // 
            this.adjustButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.adjustButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.adjustButton.Image = ((System.Drawing.Image)(resources.GetObject("adjustButton.Image")));
            this.adjustButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.adjustButton.ImageIndex = -1;
            this.adjustButton.ImageList = null;
            this.adjustButton.Location = new System.Drawing.Point(3, 5);
            this.adjustButton.Name = "adjustButton";
            this.adjustButton.Size = new System.Drawing.Size(182, 60);
            this.adjustButton.TabIndex = 36;
            this.adjustButton.Text = "Adjust in Favor";
            this.adjustButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.adjustButton.Click += new System.EventHandler(this.adjustButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.saveButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.saveButton.ImageIndex = -1;
            this.saveButton.ImageList = null;
            this.saveButton.Location = new System.Drawing.Point(192, 543);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(97, 60);
            this.saveButton.TabIndex = 37;
            this.saveButton.Text = "Save";
            this.saveButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(228, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 30);
            this.label5.Text = "Status:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(370, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 30);
            this.label3.Text = "Cost";
            // 
            // listButton
            // 
            this.listButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listButton.Image = ((System.Drawing.Image)(resources.GetObject("listButton.Image")));
            this.listButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.listButton.ImageIndex = -1;
            this.listButton.ImageList = null;
            this.listButton.Location = new System.Drawing.Point(3, 71);
            this.listButton.Name = "listButton";
            this.listButton.Size = new System.Drawing.Size(186, 60);
            this.listButton.TabIndex = 34;
            this.listButton.Text = "List";
            this.listButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.listButton.Click += new System.EventHandler(this.listButton_Click);
            // 
            // docTypeLabel
            // 
            this.docTypeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.docTypeLabel.Location = new System.Drawing.Point(194, 10);
            this.docTypeLabel.Name = "docTypeLabel";
            this.docTypeLabel.Size = new System.Drawing.Size(34, 30);
            this.docTypeLabel.Text = "[I]";
            // 
            // morePanel
            // 
            this.morePanel.BackColor = System.Drawing.Color.Gray;
            this.morePanel.Controls.Add(this.printButton);
            this.morePanel.Controls.Add(this.adjustButton);
            this.morePanel.Controls.Add(this.listButton);
            this.morePanel.Location = new System.Drawing.Point(288, 331);
            this.morePanel.Name = "morePanel";
            this.morePanel.Size = new System.Drawing.Size(190, 209);
            this.morePanel.Visible = false;
            // 
            // printButton
            // 
            this.printButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.printButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("printButton.Image")));
            this.printButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.printButton.ImageIndex = -1;
            this.printButton.ImageList = null;
            this.printButton.Location = new System.Drawing.Point(3, 140);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(182, 60);
            this.printButton.TabIndex = 37;
            this.printButton.Text = "Print";
            this.printButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // moreButton
            // 
            this.moreButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.moreButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.moreButton.Image = ((System.Drawing.Image)(resources.GetObject("moreButton.Image")));
            this.moreButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.moreButton.ImageIndex = -1;
            this.moreButton.ImageList = null;
            this.moreButton.Location = new System.Drawing.Point(288, 543);
            this.moreButton.Name = "moreButton";
            this.moreButton.Size = new System.Drawing.Size(97, 60);
            this.moreButton.TabIndex = 41;
            this.moreButton.Text = "More";
            this.moreButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
            // 
            // ReceiveHeaderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.moreButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.morePanel);
            this.Controls.Add(this.docTypeLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.supplierNameTextbox);
            this.Controls.Add(this.receiveIdTextbox);
            this.Controls.Add(this.invoiceNumberTextbox);
            this.Controls.Add(this.invoiceDateTextbox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.departmentCombo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.supplierCaseTextbox);
            this.Controls.Add(this.supplierUnitTextbox);
            this.Controls.Add(this.supplierWeightTextbox);
            this.Controls.Add(this.supplierCostTextbox);
            this.Controls.Add(this.totalCaseTextbox);
            this.Controls.Add(this.totalUnitTextbox);
            this.Controls.Add(this.totalWeightTextbox);
            this.Controls.Add(this.dealTypeCombo);
            this.Controls.Add(this.dealAmountTextbox);
            this.Controls.Add(this.chargeTypeCombo);
            this.Controls.Add(this.chargeAmountTextbox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tolerancePanel);
            this.Controls.Add(this.extendedCostTextbox);
            this.Controls.Add(this.scanButton);
            this.Controls.Add(this.quickPrintButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.statusCombo);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceiveHeaderForm";
            this.Text = "ReceiveHeaderForm";
            this.Load += new System.EventHandler(this.ReceiveHeaderForm_Load);
            this.Activated += new System.EventHandler(this.ReceiveHeaderForm_Activated);
            this.tolerancePanel.ResumeLayout(false);
            this.morePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Every combo is filled with DictionaryEntry items. Key holds the stored value and Value
        /// the shown text, matching the DisplayMember and ValueMember set in the designer.
        /// </summary>
        public void LoadCombos()
        {
            statusCombo.Items.Clear();
            System.Collections.DictionaryEntry de;
            // Open is offered only while the fetched document is open. A closed document lists
            // just Closed.
            if (_receiveHeaderDto.DocStatus == (int)CydeRex.ReceivingDocStatus.Open)
            {
                de = new System.Collections.DictionaryEntry((int)CydeRex.ReceivingDocStatus.Open, "Open");
                statusCombo.Items.Add(de);
            }
            de = new System.Collections.DictionaryEntry((int)CydeRex.ReceivingDocStatus.Closed, "Closed");
            statusCombo.Items.Add(de);

            departmentCombo.Items.Clear();
            // Index 0 of the department, charge and deal combos has an empty-string key.
            // ScreenToDto treats department index 0 as unspecified and sends the empty key as the
            // deal or charge type.
            de = new System.Collections.DictionaryEntry("", "(Default Department)");
            departmentCombo.Items.Add(de);
            for (int i = 0; i < _depts.Length; i++)
            {
                // The department key keeps whatever type DepartmentId has. ScreenToDto unboxes it
                // with a (short) cast, which works only if that type is short.
                de = new System.Collections.DictionaryEntry(_depts[i].DepartmentId, _depts[i].DepartmentName);
                departmentCombo.Items.Add(de);
            }

            chargeTypeCombo.Items.Clear();
            de = new System.Collections.DictionaryEntry("", "(No Charges)");
            chargeTypeCombo.Items.Add(de);
            for (int i = 0; i < _chargeTypes.Length; i++)
            {
                de = new System.Collections.DictionaryEntry(_chargeTypes[i].ChargeType, _chargeTypes[i].ChargeDescription);
                chargeTypeCombo.Items.Add(de);
            }

            dealTypeCombo.Items.Clear();
            de = new System.Collections.DictionaryEntry("", "(No Deals)");
            dealTypeCombo.Items.Add(de);
            for (int i = 0; i < _dealTypes.Length; i++)
            {
                de = new System.Collections.DictionaryEntry(_dealTypes[i].DealType, _dealTypes[i].DealDescription);
                dealTypeCombo.Items.Add(de);
            }

        }

        /// <summary>
        /// Returns the Key of the selected DictionaryEntry. A null selection makes the unboxing
        /// cast throw, so the combo must have an item selected.
        /// </summary>
        public object GetComboValue(ComboBox combo)
        {
            return ((System.Collections.DictionaryEntry)combo.SelectedItem).Key;
        }

        /// <summary>
        /// Matches keys by their string form, so an int 2 matches key 2 and a null value matches
        /// the empty-string key. Example: value "D" on keys "", "A", "D" selects index 2. With no
        /// match it falls back to index 0, which requires the combo to have at least one item.
        /// </summary>
        public void SelectComboItem(ComboBox combo, object value)
        {
            string valStr = "";
            if (value != null)
                valStr = value.ToString();
            //
            for (int i = 0; i < combo.Items.Count; i++)
            {
                System.Collections.DictionaryEntry item = (System.Collections.DictionaryEntry)combo.Items[i];
                string itemStr = "";
                if (item.Key != null) itemStr = item.Key.ToString();
                if (itemStr == valStr)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            //
            combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the lock rules in sequence. Each later block overrides earlier ones for the
        /// controls it sets.
        /// </summary>
        public void SetEnabled()
        {
            if (_receiveHeaderDto.DocType == (int)CydeRex.ReceivingDocType.Outbound)
            {
                dealTypeCombo.Enabled = false;
                dealAmountTextbox.ReadOnly = true;
                chargeTypeCombo.Enabled = false;
                chargeAmountTextbox.ReadOnly = true;
                supplierCaseTextbox.ReadOnly = true;
                supplierUnitTextbox.ReadOnly = true;
                supplierWeightTextbox.ReadOnly = true;
                supplierCostTextbox.ReadOnly = true;
            }

            bool readOnly = false;
            // The status is read from the combo's displayed text, so DtoToScreen must have
            // selected it first. Any text other than "Open", including no selection, makes every
            // editable box read-only and disables the department, deal and charge combos, Adjust
            // and Scan.
            if (statusCombo.Text != "Open") readOnly = true;


            invoiceNumberTextbox.ReadOnly = readOnly;
            invoiceDateTextbox.ReadOnly = readOnly;
            supplierCaseTextbox.ReadOnly = readOnly;
            supplierUnitTextbox.ReadOnly = readOnly;
            supplierWeightTextbox.ReadOnly = readOnly;
            supplierCostTextbox.ReadOnly = readOnly;
            dealAmountTextbox.ReadOnly = readOnly;
            chargeAmountTextbox.ReadOnly = readOnly;

            departmentCombo.Enabled = !readOnly;
            dealTypeCombo.Enabled = !readOnly;
            chargeTypeCombo.Enabled = !readOnly;
            adjustButton.Enabled = !readOnly;
            scanButton.Enabled = !readOnly;

            // Without the supplier's cost-adjust permission, deal and charge stay disabled
            // whatever the status.
            if (!_allowAdjustCost)
            {
                dealAmountTextbox.Enabled = false;
                dealTypeCombo.Enabled = false;
                chargeAmountTextbox.Enabled = false;
                chargeTypeCombo.Enabled = false;
            }

            // Totals-only documents lock supplier counts, cost, deal and charge through both
            // Enabled and ReadOnly. Invoice number, date and department keep the state the status
            // rule gave them.
            if (_isTotalsOnly)
            {
                supplierCaseTextbox.Enabled = false;
                supplierCostTextbox.Enabled = false;
                supplierUnitTextbox.Enabled = false;
                supplierWeightTextbox.Enabled = false;
                supplierCaseTextbox.ReadOnly = true;
                supplierCostTextbox.ReadOnly = true;
                supplierUnitTextbox.ReadOnly = true;
                supplierWeightTextbox.ReadOnly = true;
                dealAmountTextbox.Enabled = false;
                dealAmountTextbox.ReadOnly = true;
                dealTypeCombo.Enabled = false;
                chargeAmountTextbox.Enabled = false;
                chargeAmountTextbox.ReadOnly = true;
                chargeTypeCombo.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a new header object instead of editing the fetched one, so only the fields set
        /// here reach the server. Blank boxes are skipped and keep the new object's defaults.
        /// Non-blank text that does not parse throws to the caller.
        /// </summary>
        public void ScreenToDto()
        {
            _receiveHeaderDto = new ReceiveHeaderDto();
            _receiveHeaderDto.ReceiveId = _receiveId;
            _receiveHeaderDto.DocType = _docType;

            // The date is parsed without a blank check here. Every caller runs ValidateHeader
            // first, which rejects dates that do not parse.
            _receiveHeaderDto.InvoiceDate = DateTime.Parse(invoiceDateTextbox.Text);
            _receiveHeaderDto.InvoiceNumber = invoiceNumberTextbox.Text;
            if (departmentCombo.SelectedIndex == 0)
                _receiveHeaderDto.DepartmentIdSpecified = false;
            else
            {
                // The unboxing cast needs the combo key to be a boxed short.
                _receiveHeaderDto.DepartmentId = (short)GetComboValue(departmentCombo);
                _receiveHeaderDto.DepartmentIdSpecified = true;
            }
            // LoadCombos stored the status keys as int, so this int unboxing matches them.
            _receiveHeaderDto.DocStatus = (int)GetComboValue(statusCombo);

            // Inbound fills supplier case, unit, weight and cost. Outbound writes units and weight
            // into the return fields and ignores the case box, which DtoToScreen fills with 0. Any
            // other doc type sets none of these fields.
            switch (_receiveHeaderDto.DocType)
            {
                case (int)CydeRex.ReceivingDocType.Inbound:
                    if (supplierCaseTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SupplierCase = int.Parse(supplierCaseTextbox.Text);
                    if (supplierUnitTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SupplierUnits = int.Parse(supplierUnitTextbox.Text);
                    if (supplierWeightTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SupplierWeight = decimal.Parse(supplierWeightTextbox.Text);
                    if (supplierCostTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SupplierCost = decimal.Parse(supplierCostTextbox.Text);
                    break;
                case (int)CydeRex.ReceivingDocType.Outbound:
                    if (supplierUnitTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SuppReturnTotalUnits = int.Parse(supplierUnitTextbox.Text);
                    if (supplierWeightTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SuppReturnTotalWght = decimal.Parse(supplierWeightTextbox.Text);
                    if (supplierCostTextbox.Text.Trim() != "")
                        _receiveHeaderDto.SupplierCost = decimal.Parse(supplierCostTextbox.Text);
                    break;
            }

            // The totals are read back from the read-only system boxes. Weight is shown with n2,
            // e.g. "1,234.50", which decimal.Parse reads because its default style allows group
            // separators. Counts are shown without grouping, so int.Parse reads them.
            if (totalCaseTextbox.Text.Trim() != "")
                _receiveHeaderDto.TotalCase = int.Parse(totalCaseTextbox.Text);
            if (totalUnitTextbox.Text.Trim() != "")
                _receiveHeaderDto.TotalUnit = int.Parse(totalUnitTextbox.Text);
            if (totalWeightTextbox.Text.Trim() != "")
                _receiveHeaderDto.TotalWeight = decimal.Parse(totalWeightTextbox.Text);

            // The deal and charge types are sent as their string keys, or an empty string when
            // index 0 is selected.
            _receiveHeaderDto.DealType = (string)GetComboValue(dealTypeCombo);
            if (dealAmountTextbox.Text.Trim() != "")
                _receiveHeaderDto.DealAmount = decimal.Parse(dealAmountTextbox.Text);
            _receiveHeaderDto.ChargeType = (string)GetComboValue(chargeTypeCombo);
            if (chargeAmountTextbox.Text.Trim() != "")
                _receiveHeaderDto.ChargeAmount = decimal.Parse(chargeAmountTextbox.Text);
        }

        /// <summary>
        /// Copies the current header into the controls and recomputes the tolerance banner. It does
        /// not change enabled states, so callers run SetEnabled afterwards when needed.
        /// </summary>
        public void DtoToScreen()
        {
            // n0 groups thousands, e.g. 12345 shows as "12,345".
            receiveIdTextbox.Text = String.Format("{0:n0}", _receiveHeaderDto.ReceiveId);
            // The MM/dd/yyyy format matches the format ValidateHeader asks for in its error
            // message.
            invoiceDateTextbox.Text = String.Format("{0:MM/dd/yyyy}", _receiveHeaderDto.InvoiceDate);
            supplierNameTextbox.Text = _receiveHeaderDto.SupplierName;
            _isTotalsOnly = _receiveHeaderDto.IsTotalsOnly;
            if (_isTotalsOnly)
            {
                // The "(t/o)" suffix changes only the displayed name. Scan passes this decorated
                // text to the detail form.
                supplierNameTextbox.Text = String.Format("{0} (t/o)", supplierNameTextbox.Text);
            }
            invoiceNumberTextbox.Text = _receiveHeaderDto.InvoiceNumber;
            // When the header has no department, index 0 selects the default entry.
            if (_receiveHeaderDto.DepartmentIdSpecified)
                SelectComboItem(departmentCombo, _receiveHeaderDto.DepartmentId);
            else
                departmentCombo.SelectedIndex = 0;
            SelectComboItem(statusCombo, _receiveHeaderDto.DocStatus);
            switch (_receiveHeaderDto.DocType)
            {
                case (int)CydeRex.ReceivingDocType.Inbound:
                    supplierCaseTextbox.Text = _receiveHeaderDto.SupplierCase.ToString();
                    supplierUnitTextbox.Text = _receiveHeaderDto.SupplierUnits.ToString();
                    supplierWeightTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.SupplierWeight);
                    totalCaseTextbox.Text = _receiveHeaderDto.TotalCase.ToString();
                    totalUnitTextbox.Text = _receiveHeaderDto.TotalUnit.ToString();
                    totalWeightTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.TotalWeight);
                    break;
                // Returns show 0 cases on both rows and take units and weight from the return
                // fields.
                case (int)CydeRex.ReceivingDocType.Outbound:
                    supplierCaseTextbox.Text = "0";
                    supplierUnitTextbox.Text = _receiveHeaderDto.SuppReturnTotalUnits.ToString();
                    supplierWeightTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.SuppReturnTotalWght);
                    totalCaseTextbox.Text = "0";
                    totalUnitTextbox.Text = _receiveHeaderDto.ReturnTotalUnits.ToString();
                    totalWeightTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.ReturnTotalWeight);
                    break;
            }
            SelectComboItem(dealTypeCombo, _receiveHeaderDto.DealType);
            dealAmountTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.DealAmount);
            SelectComboItem(chargeTypeCombo, _receiveHeaderDto.ChargeType);
            chargeAmountTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.ChargeAmount);
            supplierCostTextbox.Text = String.Format("{0:n2}", _receiveHeaderDto.SupplierCost);
            // Extended cost is system total cost plus charge minus deal. Example: a total of
            // 100.00, a charge of 5.00 and a deal of 10.00 give 95.00.
            decimal extendedCost = _receiveHeaderDto.TotalCost + _receiveHeaderDto.ChargeAmount - _receiveHeaderDto.DealAmount;
            extendedCostTextbox.Text = String.Format("{0:n2}", extendedCost);
            // An exact match shows a green "Totals Match" banner and skips the option lookup
            // below.
            if (extendedCost == _receiveHeaderDto.SupplierCost)
            {
                tolerancePanel.BackColor = Color.DarkGreen;
                toleranceLabel.Text = "Totals Match";
            }
            else
            {
                // Here the tolerance defaults to 1.00 and is fetched again from the same option,
                // separately from _receivingTolerance.
                decimal recvTolerance = 1.0M;
                GetSystemOptionRequest req =
                    new GetSystemOptionRequest();
                req.OptionName = "receiving_tolerance";
                GetSystemOptionResponse resp = WebRefHelper.AdminSvc.GetSystemOption(req);
                if (!(resp.OptionValue == null || resp.OptionValue == ""))
                    recvTolerance = decimal.Parse(resp.OptionValue);
                //
                decimal diff = _receiveHeaderDto.SupplierCost - extendedCost;
                // The difference is supplier cost minus extended cost, so a positive value means
                // the supplier billed more. Example: with supplier 100.00, extended 95.00 and
                // tolerance 1.00, the difference is 5.00, giving "Out of Tolerance 5.00" on red.
                // With supplier 95.50 the difference is 0.50, giving "In Tolerance 0.50" on indian
                // red.
                if (Math.Abs(diff) <= recvTolerance)
                    toleranceLabel.Text = String.Format("In Tolerance {0:###,##0.00;(-###,##0.00)}", diff);
                else
                    toleranceLabel.Text = String.Format("Out of Tolerance {0:###,##0.00;(-###,##0.00)}", diff);
                //
                if (extendedCost < _receiveHeaderDto.SupplierCost)
                {
                    if (Math.Abs(diff) <= recvTolerance)
                        tolerancePanel.BackColor = Color.IndianRed;
                    else
                        tolerancePanel.BackColor = Color.Red;
                }
                else if (extendedCost > _receiveHeaderDto.SupplierCost)
                {
                    // When the system cost is higher, the banner is blue whether or not the gap is
                    // within tolerance. The label still says In or Out, and a negative difference
                    // prints like "(-2.00)".
                    tolerancePanel.BackColor = Color.Blue;
                }
            }
            // Every doc type other than inbound shows [R].
            docTypeLabel.Text = String.Format("[{0}]", (_receiveHeaderDto.DocType == (int)CydeRex.ReceivingDocType.Inbound) ? "I" : "R");
        }

        /// <summary>
        /// Back and Esc both end here. Leaving the form does not save anything.
        /// </summary>
        private void HandleBack()
        {
            Close();
        }

        private void backButton_Click(object sender, System.EventArgs e)
        {
            HandleBack();
        }

        /// <summary>
        /// Runs on every activation but reloads only after a child form was opened. The flag is
        /// cleared first so the reload happens once. LoadCombos and LoadSettings are not run again.
        /// </summary>
        private void ReceiveHeaderForm_Activated(object sender, System.EventArgs e)
        {
            if (_needRefresh)
            {
                _needRefresh = false;
                GetData();
                DtoToScreen();
                SetEnabled();
            }
        }

        /// <summary>
        /// Replaces the header with a fresh copy from the service and records its doc type. The
        /// wait cursor is set directly and reset in the finally block, so it is restored after an
        /// error too.
        /// </summary>
        public void GetData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GetReceiveHeaderRequest req =
                    new GetReceiveHeaderRequest();
                req.ReceiveId = _receiveId;
                GetReceiveHeaderResponse resp =
                    WebRefHelper.InvoiceService.GetReceiveHeader(req);
                // After a failure, Close is requested and the method returns without assigning the
                // response's header.
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(resp.Status.ErrorMessage, "Receiving");
                    Close();
                    return;
                }
                _receiveHeaderDto = resp.ReceiveHeader;
                // _docType changes only on a successful fetch.
                _docType = _receiveHeaderDto.DocType;
            }
            catch (Exception ex)
            {
                // Exceptions show a message and close the form. The DTO keeps whatever value it had
                // before.
                MessageBox.Show(ex.Message);
                Close();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Validates and saves the header, then opens the detail form for scanning items against
        /// this document.
        /// </summary>
        private void scanButton_Click(object sender, System.EventArgs e)
        {
            bool b = ValidateHeader();
            if (!b) return;
            //
            SaveDocument();
            // SaveDocument ends with SetEnabled, which disables Scan when the saved document is
            // not open. Checking Enabled here keeps the detail form from opening for a closed
            // document.
            if (!scanButton.Enabled) return;
            decimal poNumber = 0.0M;
            if (_isTotalsOnly)
            {
                // The PO number is passed only for totals-only documents. It is turned into text
                // and parsed as a decimal; blank or unparsable text leaves 0.
                string poNumberS = String.Format("{0}", _receiveHeaderDto.PoNumber);
                if (poNumberS.Trim() != String.Empty)
                {
                    try { poNumber = decimal.Parse(poNumberS); } catch (Exception) { }
                }
            }
            ReceiveDetailForm frm = new ReceiveDetailForm(_receiveId, _docType, supplierNameTextbox.Text,
                _depts, _chargeTypes, _dealTypes, _allowAdjustCost, _isTotalsOnly, poNumber);
            // Set before the modal dialog so the Activated event on return reloads the header.
            _needRefresh = true;
            Dialogs.ShowDialog(frm, true);
        }

        private void adjustButton_Click(object sender, EventArgs e)
        {
            morePanel.Visible = false;
            bool b = ValidateHeader();
            if (!b) return;

            // Acts only when the supplier cost is below the extended cost; an equal or higher cost
            // returns silently. Both values are parsed from their displayed text.
            if (decimal.Parse(supplierCostTextbox.Text) >= decimal.Parse(extendedCostTextbox.Text)) return;

            if (invoiceNumberTextbox.Text == "")
            {
                Utils.PlaySound("alarm3.wav");
                MessageBox.Show("Invoice # must be entered before saving");
            }
            else
            {
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    // The first save stores any edits and redisplays, so the gap below is computed
                    // from the refetched extended cost.
                    SaveDocument();
                    // Selects the deal whose key is "D", or index 0 if no deal has that key.
                    SelectComboItem(dealTypeCombo, "D");
                    decimal oldDeal = 0.0M;
                    if (dealAmountTextbox.Text.Trim() != "")
                        oldDeal = decimal.Parse(dealAmountTextbox.Text);
                    // The gap is added to the current deal. Example: extended 105.00, supplier
                    // 100.00 and an old deal of 2.00 give a new deal of 7.00. Because extended
                    // cost subtracts the deal, it then drops by 5.00 to 100.00, as long as total
                    // cost and charge stay the same.
                    decimal newDeal = oldDeal + (decimal.Parse(extendedCostTextbox.Text) - decimal.Parse(supplierCostTextbox.Text));
                    dealAmountTextbox.Text = String.Format("{0:n2}", newDeal);
                    // The second save sends the new deal amount, then refetches and redraws the
                    // banner.
                    SaveDocument();
                }
            }
        }

        /// <summary>
        /// Acts only when Open is picked while the fetched header is Closed. LoadCombos leaves Open
        /// out of the list for closed documents.
        /// </summary>
        private void statusCombo_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Guards against a null selection, for example right after the items are cleared.
            if (statusCombo.SelectedItem == null) return;
            System.Collections.DictionaryEntry item = (System.Collections.DictionaryEntry)statusCombo.SelectedItem;
            if (_receiveHeaderDto.DocStatus == (int)CydeRex.ReceivingDocStatus.Closed && (int)item.Key == (int)CydeRex.ReceivingDocStatus.Open)
            {
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                    "Status cannot be changed from 'Closed' to 'Open' on the handheld.", "Receiving",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                SelectComboItem(statusCombo, (int)CydeRex.ReceivingDocStatus.Open);
            }
        }

        /// <summary>
        /// Lets the user choose a printer from the receiving_printers option, then asks the service
        /// to print one copy of this document.
        /// </summary>
        private void printButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                morePanel.Visible = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GetSystemOptionRequest req = new GetSystemOptionRequest();
                req.OptionName = "receiving_printers";
                GetSystemOptionResponse resp = WebRefHelper.AdminSvc.GetSystemOption(req);
                ChoosePrinterForm frm = new ChoosePrinterForm(resp.OptionValue);
                System.Windows.Forms.DialogResult dr = Dialogs.ShowDialog(frm, false);
                // Cancel returns without printing. The finally block still resets the cursor.
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string printer = frm.SelectedPrinter;
                // The chosen printer is read before the picker form is disposed.
                frm.Dispose();
                PrintReceiverRequest req3 = new PrintReceiverRequest();
                req3.ReceiveId = _receiveId;
                req3.PrinterName = printer;
                req3.NumberOfCopies = 1;
                //
                ResponseStatus resp3 = WebRefHelper.InvoiceService.PrintReceiver(req3);
                if (resp3.Successful)
                    MessageBox.Show("Print request was successful", "Receiving");
                else
                    MessageBox.Show(String.Format("Print Request Failed:\r\n\r\n{0}", resp3.ErrorMessage), "Receiving");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Receiving");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the screen state and then always refetches and redisplays, whether or not the
        /// update succeeded. A rejected save therefore puts the server's values back into the
        /// controls.
        /// </summary>
        public void SaveDocument()
        {
            using (new OpenNETCF.Windows.Forms.Cursor2())
            {
                ScreenToDto();
                UpdateReceiveHeaderRequest req = new UpdateReceiveHeaderRequest();
                req.ReceiveHeader = _receiveHeaderDto;
                req.Source = "Receiving (HH)";
                req.UserName = CydeRex.Biz.WebRefHelper.CurrentUserId;
                UpdateReceiveHeaderResponse resp =
                    WebRefHelper.InvoiceService.UpdateReceiveHeader(req);
                if (!resp.Status.Successful)
                {
                    // A failure without an ErrorMessage is shown as a refusal using
                    // Status.Message; otherwise ErrorMessage is shown.
                    if (resp.Wav != null) Utils.PlaySound(resp.Wav);
                    if (resp.Status.ErrorMessage == null || resp.Status.ErrorMessage == "")
                        MessageBox.Show(String.Format("Save Not Allowed:\r\n\r\n{0}", resp.Status.Message));
                    else
                        MessageBox.Show(string.Format("Save failed: {0}", resp.Status.ErrorMessage));
                }
                GetData();
                DtoToScreen();
                // When the service returns a non-empty new invoice number together with a sound,
                // the sound plays and Status.Message is shown.
                if (resp.NewInvoiceNumber != "")
                {
                    if (resp.Wav != null)
                    {
                        Utils.PlaySound(resp.Wav);
                        MessageBox.Show(resp.Status.Message);
                    }
                }
                // SetEnabled runs last so the locks follow the refetched status. For example, a
                // save that closed the document leaves the fields read-only and Scan disabled.
                SetEnabled();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which plays the alarm and shows one
        /// message.
        /// </summary>
        private bool ValidateHeader()
        {
            if (invoiceNumberTextbox.Text == "")
            {
                Utils.PlaySound("alarm3.wav");
                MessageBox.Show("Invoice # must be entered before saving");
                return false;
            }
            DateTime newDate;
            try
            {
                newDate = DateTime.Parse(invoiceDateTextbox.Text);
            }
            catch (Exception)
            {
                Utils.PlaySound("alarm3.wav");
                System.Windows.Forms.DialogResult dr1 = System.Windows.Forms.MessageBox.Show(
                    "Enter invoice date as MM/DD/YYYY", "Receiving",
                    MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                return false;
            }
            // Dates after today are rejected. Typing today's date passes, because the parsed date
            // has no time part and equals DateTime.Today.
            if (newDate > DateTime.Today)
            {
                Utils.PlaySound("alarm3.wav");
                System.Windows.Forms.DialogResult dr2 = System.Windows.Forms.MessageBox.Show(
                    "You cannot enter a future invoice date.", "Receiving",
                    MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                return false;
            }
            int intVal = 0;
            decimal decVal = 0.0M;
            // Non-numeric text in these boxes makes Parse throw here instead of returning false.
            // The KeyPress handlers pass input through a numeric key filter first.
            if (supplierCostTextbox.Text.Trim() != "")
            {
                decVal = decimal.Parse(supplierCostTextbox.Text);
                // Limits: cost and weight may be at most 9,999,999,999.99, and cases and units at
                // most 99,999.
                if (decVal > 9999999999.99M)
                {
                    Utils.PlaySound("alarm3.wav");
                    System.Windows.Forms.DialogResult dr3 = System.Windows.Forms.MessageBox.Show(
                        "Supplier cost must be between 0.00 - 9,999,999,999.99", "Receiving",
                        MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (supplierCaseTextbox.Text.Trim() != "")
            {
                intVal = int.Parse(supplierCaseTextbox.Text);
                if (intVal > 99999)
                {
                    Utils.PlaySound("alarm3.wav");
                    System.Windows.Forms.DialogResult dr4 = System.Windows.Forms.MessageBox.Show(
                        "Cases must be between 0 - 98,999", "Receiving",
                        MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (supplierUnitTextbox.Text.Trim() != "")
            {
                intVal = int.Parse(supplierUnitTextbox.Text);
                if (intVal > 99999)
                {
                    Utils.PlaySound("alarm3.wav");
                    System.Windows.Forms.DialogResult dr5 = System.Windows.Forms.MessageBox.Show(
                        "Units must be between 0 - 99,999", "Receiving",
                        MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (supplierWeightTextbox.Text.Trim() != "")
            {
                decVal = decimal.Parse(supplierWeightTextbox.Text);
                if (decVal > 9999999999.99M)
                {
                    Utils.PlaySound("alarm3.wav");
                    System.Windows.Forms.DialogResult dr6 = System.Windows.Forms.MessageBox.Show(
                        "Weight must be between 0.00 - 9,999,999,999.99", "Receiving",
                        MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates, then saves. SaveDocument already refetches and redisplays, and this handler
        /// does both once more.
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            bool b = ValidateHeader();
            if (!b) return;
            using (new OpenNETCF.Windows.Forms.Cursor2())
            {
                SaveDocument();
                GetData();
                DtoToScreen();
            }
        }

        /// <summary>
        /// Opens the receive item list for inbound or the return item list for outbound. Any other
        /// doc type opens nothing but still sets the refresh flag.
        /// </summary>
        private void listButton_Click(object sender, System.EventArgs e)
        {
            morePanel.Visible = false;
            _needRefresh = true;
            if (_docType == (int)CydeRex.ReceivingDocType.Inbound)
            {
                GetReceiveDetailListRequest req =
                    new GetReceiveDetailListRequest();
                req.ReceiveId = _receiveId;
                GetReceiveDetailListResponse resp;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    resp = CydeRex.Biz.WebRefHelper.InvoiceService.GetReceiveDetailList(req);
                }
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(resp.Status.ErrorMessage, "Receiving");
                }
                else
                {
                    // The list form gets this form as its second argument.
                    ItemListForm frm = new ItemListForm(resp.Items, this);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    Dialogs.ShowDialog(frm, true);
                }
            }
            else if (_docType == (int)CydeRex.ReceivingDocType.Outbound)
            {
                GetReturnDetailListRequest req =
                    new GetReturnDetailListRequest();
                req.ReceiveId = _receiveId;
                GetReturnDetailListResponse resp;
                using (new OpenNETCF.Windows.Forms.Cursor2())
                {
                    resp = WebRefHelper.InvoiceService.GetReturnDetailList(req);
                }
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(resp.Status.ErrorMessage, "Receiving");
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    ItemListForm frm = new ItemListForm(resp.Items, this);
                    Dialogs.ShowDialog(frm, true);
                }
            }
        }

        private void invoiceNumberTextbox_GotFocus(object sender, System.EventArgs e)
        {
            invoiceNumberTextbox.SelectAll();
        }

        private void receiveDateTextbox_GotFocus(object sender, System.EventArgs e)
        {
            invoiceDateTextbox.SelectAll();
        }

        private void supplierCaseTextbox_GotFocus(object sender, System.EventArgs e)
        {
            supplierCaseTextbox.SelectAll();
        }

        private void supplierUnitTextbox_GotFocus(object sender, System.EventArgs e)
        {
            supplierUnitTextbox.SelectAll();
        }

        private void supplierWeightTextbox_GotFocus(object sender, System.EventArgs e)
        {
            supplierWeightTextbox.SelectAll();
        }

        /// <summary>
        /// Selects all text through SelectionStart and SelectionLength, the same result as
        /// SelectAll in the other focus handlers.
        /// </summary>
        private void supplierCostTextbox_GotFocus(object sender, System.EventArgs e)
        {
            supplierCostTextbox.SelectionStart = 0;
            supplierCostTextbox.SelectionLength = supplierCostTextbox.Text.Length;
        }

        private void dealAmountTextbox_GotFocus(object sender, System.EventArgs e)
        {
            dealAmountTextbox.SelectAll();
        }

        private void chargeAmountTextbox_GotFocus(object sender, System.EventArgs e)
        {
            chargeAmountTextbox.SelectAll();
        }

        private void quickPrintButton_Click(object sender, System.EventArgs e)
        {
         using (new OpenNETCF.Windows.Forms.Cursor2())
         {
            GetSystemOptionRequest req = new GetSystemOptionRequest();
            req.OptionName = "receiving_printers";
            GetSystemOptionResponse resp = WebRefHelper.AdminSvc.GetSystemOption(req);
            // Quick print always uses the first printer in the semicolon-separated option. A null
            // option value shows a message and nothing is printed.
            if (resp.OptionValue == null)
            {
               MessageBox.Show("No receiving printer is set up", "Receiving");
               return;
            }
            // Splitting an empty option gives one empty name, which is then sent as the printer.
            string[] printers = resp.OptionValue.Split(';');
            //
            PrintReceiverRequest req3 = new PrintReceiverRequest();
            req3.ReceiveId = _receiveId;
            req3.PrinterName = printers[0];
            req3.NumberOfCopies = 1;
            //
            ResponseStatus resp3 = WebRefHelper.InvoiceService.PrintReceiver(req3);
            if (resp3.Successful)
               MessageBox.Show("Print request was successful", "Receiving");
            else
               MessageBox.Show(String.Format("Print Request Failed:\r\n\r\n{0}", resp3.ErrorMessage), "Receiving");
         }
        }

        /// <summary>
        /// Toggles the panel holding Adjust, List and Print; each of those hides the panel again
        /// when clicked.
        /// </summary>
        private void moreButton_Click(object sender, EventArgs e)
        {
            morePanel.Visible = !morePanel.Visible;
        }

        #region IEscKey Members

        public void HandleEscKey()
        {
            this.HandleBack();
        }

        #endregion IEscKey Members

        /// <summary>
        /// For returns, a first character other than "-" or "0" gets a leading minus so the cost is
        /// entered as negative. Example: typing 5 into an empty box turns it into "-5" and puts the
        /// caret at the end. That text change raises this event again with length 2, so it does not
        /// repeat.
        /// </summary>
        private void supplierCostTextbox_TextChanged(object sender, EventArgs e)
        {
            if (_docType == (int)CydeRex.ReceivingDocType.Outbound)
            {
                if (supplierCostTextbox.Text.Length == 1 && 
                    supplierCostTextbox.Text != "-" && 
                    supplierCostTextbox.Text != "0")
                {
                    supplierCostTextbox.Text = String.Format("-{0:n2}", supplierCostTextbox.Text);
                    supplierCostTextbox.SelectionStart = supplierCostTextbox.Text.Length;
                }
            }
        }

        /// <summary>
        /// Passes false, as the units box does. The weight, cost, deal and charge boxes pass true.
        /// </summary>
        private void supplierCaseTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, false);
        }

        private void supplierUnitTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, false);
        }

        private void supplierWeightTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, true);
        }

        /// <summary>
        /// A text of exactly "0.00", which DtoToScreen writes for a zero cost, is cleared on the
        /// first keypress so typing replaces it.
        /// </summary>
        private void supplierCostTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (supplierCostTextbox.Text == "0.00") supplierCostTextbox.Text = "";
            Utils.HandleKeypressForNumericTextbox(ref e, true);
        }

        private void dealAmountTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, true);
        }

        private void chargeAmountTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.HandleKeypressForNumericTextbox(ref e, true);
        }
    }
}
