/*
 * Drives a handheld shelf-audit screen where an item is picked by typing a UPC or six-character
 * SKU, by a scanner decode, or through the search and choose-item dialogs. GetItem then fetches
 * its audit info from the item service and fills the labels, POS checkboxes and audit flags. The
 * user enters a marked price and multiple and sets flags. SaveItem sends these back together with
 * the notes and normal unit price cached by the last GetItem, so a save depends on a load having
 * run first. An empty upcLabel means no item is loaded and blocks save, label, sign, weekly sales,
 * POS update and batch actions; the scanner is connected only while the form is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using OpenNETCF.Windows.Forms;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ShelfAudit {
	/// <summary>
	/// Main audit screen. It takes scanner decodes through OnDecode and quits the application when
	/// Esc is handled.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form, IItemSearch, IEscKey, IDecoding {
		/// <summary>
		/// Built on the first Search click and reused after that, so the search form keeps its
		/// state between openings.
		/// </summary>
		private ItemSearchForm _searchForm;
		/// <summary>
		/// Audit notes from the last GetItem, sent back unchanged on save. Null after a not-on-file
		/// load or when no audit info came back.
		/// </summary>
		private string _notesText;
		/// <summary>
		/// Normal price divided by normal deal quantity, set by GetItem and sent as SystemPrice on
		/// save. For example, 3 for 5.00 gives about 1.6667.
		/// </summary>
		private decimal _normalUnitPrice;
		/// <summary>
		/// These fonts are built in MainForm_Load from the designer fonts of posValidLabel and
		/// smiLabel. GetItem swaps statusLabel and posValidLabel between the bold and regular large
		/// fonts.
		/// </summary>
		private Font _largeBoldFont;
		private Font _largeNormalFont;
		private Font _smallBoldFont;
		private Font _smallNormalFont;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label couponLabel;
		private System.Windows.Forms.Label upcLabel;
		private System.Windows.Forms.Label priceLabel;
		private System.Windows.Forms.Label posValidLabel;
		private System.Windows.Forms.Label sizeUomDeptLabel;
		private System.Windows.Forms.Label itemDescriptionLabel;
		private System.Windows.Forms.TextBox markedPriceTextbox;
		private System.Windows.Forms.TextBox markedMultipleTextbox;
		private System.Windows.Forms.Panel messagePanel;
		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.Button saveButton;
        private Button2 quickSignButton;
        private Button2 labelButton;
        private Button2 clearButton;
        private Button2 moreButton;
        private Button2 quitButton;
        private ContextMenu contextMenu1;
        private Button2 clearFlagsButton;
        private MenuItem menuItem1;
		private MenuItem weeklySalesMenuItem;
        private Label skuLabel;
        private Label skuCaption;
        private Label packCaption;
        private Label packLabel;
		private Label smiLabel;
		private Label statusLabel;
        private MenuItem updatePosMenuItem;
		private Label vendorLabel;
        private Label label2;
        private Label label4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox NotOnFileCheckbox;
        private CheckBox wrongPriceMarkedCheckbox;
        private CheckBox notPriceMarkedCheckbox;
        private TabPage tabPage2;
        private CheckBox2 restrictSaleHoursCheckBox;
        private CheckBox2 cigAgeCheckCheckBox;
        private CheckBox2 taxACheckBox;
        private CheckBox2 foodStampCheckBox;
        private TextBox2 depositCodeTextBox;
        private Label label5;
        private Label label3;
        private Label costLabel;
        private TextBox2 posDescriptionTextBox;
        private Label label6;
        private MenuItem labelRequestMenuItem;
		private MenuItem searchMenuItem;
        private Label itemLocationLabel;
        private CheckBox wrongLocationCheckbox;
        private CheckBox noLocationCheckbox;
        private CheckBox2 wicCheckEdit;
        private Panel loadingPanel;
        private Label loadingLabel;
        private Label msrpLabel;
        private Label msrpCaption;
        private System.Windows.Forms.Button btnBatches;
        private TextBox itemTextBox;
        /// <summary>
        /// Starts true because InitializeComponent already attaches MainForm_KeyDown. HookKeyDown
        /// and UnhookKeyDown keep this flag and the subscription in step.
        /// </summary>
        private bool _keyDownHooked = true;


        public MainForm() {
			InitializeComponent();
		}

		#region Event Handlers

		private void MainForm_Load(object sender, System.EventArgs e) {
			// Show and Update paint the form before the blocking configuration check and login
			// call.
			Show();
			Update();
			Utils.ValidateConfiguration();
			WebRefHelper.ReadSystemOptionsFromRegistry();

			// show the login screen
            loadingLabel.Text = "Logging in...";
            loadingLabel.Update();

			// If logon verification fails, the process ends with code 66 and none of the setup
			// below runs.
			if (!WebRefHelper.VerifyCurrentLogonUser()) {

				NativeMethods.TerminateProcess(66, 0, "login failed (ShelfAudit/MainForm)");
			}
			else {	  

				// The fonts must exist before any GetItem call, because GetItem assigns them to
				// labels.
				_largeBoldFont = new Font(posValidLabel.Font.Name, posValidLabel.Font.Size, FontStyle.Bold);
				_largeNormalFont = new Font(posValidLabel.Font.Name, posValidLabel.Font.Size, FontStyle.Regular);
				_smallBoldFont = new Font(smiLabel.Font.Name, smiLabel.Font.Size, FontStyle.Bold);
				_smallNormalFont = new Font(smiLabel.Font.Name, smiLabel.Font.Size, FontStyle.Regular);

				// Starts with every item field empty and hidden, and the cursor in the item box.
				ClearItem();
				FocusItem();
                this.loadingPanel.Hide();
            }
        }

		private void MainForm_Activated(object sender, System.EventArgs e) {
			// The scanner is held only while this form is active and is released on Deactivate,
			// for example while a dialog has focus.
			WELVAVOUtils.ConnectScanner(this);
        }

		private void MainForm_Deactivate(object sender, EventArgs e) {
			WELVAVOUtils.DisconnectScanner(this);
        }

		/// <summary>
		/// Does nothing when already hooked, so repeated calls never attach the handler twice.
		/// </summary>
		public void HookKeyDown() {
			if (_keyDownHooked) {
				return;
			}

			KeyDown += new KeyEventHandler(MainForm_KeyDown);
			_keyDownHooked = true;
		}

		/// <summary>
		/// Does nothing when already unhooked. MainForm_KeyUp on the Print key hooks the handler
		/// again.
		/// </summary>
		public void UnhookKeyDown() {
			if (!_keyDownHooked) {
				return;
			}

			KeyDown -= new KeyEventHandler(MainForm_KeyDown);
			_keyDownHooked = false;
		}

		public void OnDecode(DecodeEventArgs args) {
			// A new scan first saves whatever item is on screen, so audit data is never dropped by
			// scanning the next item.
			if (upcLabel.Text != "") {
				SaveItem();
			}

			// UPC-A data is first looked up as a SKU. Any other symbology is expanded to a full
			// UPC and loaded directly.
			if (args.Symbology == Symbology.UpcA) {
				var request = new GetItemRequest {
					Sku = args.Data
				};

				GetItemResponse response = WebRefHelper.ItemService.GetItem(request);
				// Shows an error only when the lookup fails and reports no duplicate SKUs.
				if (!response.Status.Successful && response.DuplicateSkuCount == 0) {
					MessageBox.Show(response.Status.Message, "PriceAudit", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					// The key handler is re-attached through HookKeyDown, so it is never attached twice.
					HookKeyDown();
					return;
				}

				// When more than one item shares the SKU, the user picks one. On OK, GetItem loads
				// from whatever itemTextBox holds at that point. A count of exactly 1 falls
				// through to the plain load below.
				if (response.Status.Successful && response.DuplicateSkuCount > 1) {
					string caption = string.Format("Choose item for sku {0}", request.Sku);
					var dialog = new ChooseItemForm(response.DuplicateSkus, this, caption);
					DialogResult result = Dialogs.ShowDialog(dialog, true);
					if (result == DialogResult.OK) {
						GetItem();
					}
					return;
				}

				// A unique SKU is converted to its UPC before loading; otherwise the scanned data
				// is loaded as it is.
				if (response.Status.Successful && response.DuplicateSkuCount == 0) {
					itemTextBox.Text = response.Upc;
				}
				else {
					itemTextBox.Text = args.Data;
				}
			} 
			else {
				itemTextBox.Text = WELVAVOUtils.ExpandUpc(args);
			}
			GetItem();
			// Moves focus to the marked price so the auditor can type it straight after the scan.
			Utils.FocusTextbox(markedPriceTextbox);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.couponLabel = new System.Windows.Forms.Label();
            this.upcLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.posValidLabel = new System.Windows.Forms.Label();
            this.sizeUomDeptLabel = new System.Windows.Forms.Label();
            this.itemDescriptionLabel = new System.Windows.Forms.Label();
            this.markedPriceTextbox = new System.Windows.Forms.TextBox();
            this.markedMultipleTextbox = new System.Windows.Forms.TextBox();            
            this.messagePanel = new System.Windows.Forms.Panel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.itemTextBox = new System.Windows.Forms.TextBox();
            this.quickSignButton = new OpenNETCF.Windows.Forms.Button2();
            this.labelButton = new OpenNETCF.Windows.Forms.Button2();
            this.clearButton = new OpenNETCF.Windows.Forms.Button2();
            this.moreButton = new OpenNETCF.Windows.Forms.Button2();
            this.quitButton = new OpenNETCF.Windows.Forms.Button2();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.weeklySalesMenuItem = new System.Windows.Forms.MenuItem();
            this.updatePosMenuItem = new System.Windows.Forms.MenuItem();
            this.labelRequestMenuItem = new System.Windows.Forms.MenuItem();
            this.searchMenuItem = new System.Windows.Forms.MenuItem();
            this.clearFlagsButton = new OpenNETCF.Windows.Forms.Button2();
            this.skuLabel = new System.Windows.Forms.Label();
            this.skuCaption = new System.Windows.Forms.Label();
            this.packCaption = new System.Windows.Forms.Label();
            this.packLabel = new System.Windows.Forms.Label();
            this.smiLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.vendorLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.wrongLocationCheckbox = new System.Windows.Forms.CheckBox();
            this.noLocationCheckbox = new System.Windows.Forms.CheckBox();
            this.NotOnFileCheckbox = new System.Windows.Forms.CheckBox();
            this.wrongPriceMarkedCheckbox = new System.Windows.Forms.CheckBox();
            this.notPriceMarkedCheckbox = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.wicCheckEdit = new OpenNETCF.Windows.Forms.CheckBox2();
            this.posDescriptionTextBox = new OpenNETCF.Windows.Forms.TextBox2();
            this.label6 = new System.Windows.Forms.Label();
            this.depositCodeTextBox = new OpenNETCF.Windows.Forms.TextBox2();
            this.label5 = new System.Windows.Forms.Label();
            this.restrictSaleHoursCheckBox = new OpenNETCF.Windows.Forms.CheckBox2();
            this.cigAgeCheckCheckBox = new OpenNETCF.Windows.Forms.CheckBox2();
            this.taxACheckBox = new OpenNETCF.Windows.Forms.CheckBox2();
            this.foodStampCheckBox = new OpenNETCF.Windows.Forms.CheckBox2();
            this.label3 = new System.Windows.Forms.Label();
            this.costLabel = new System.Windows.Forms.Label();
            this.itemLocationLabel = new System.Windows.Forms.Label();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.msrpLabel = new System.Windows.Forms.Label();
            this.msrpCaption = new System.Windows.Forms.Label();
            this.btnBatches = new System.Windows.Forms.Button();
            this.messagePanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.loadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 30);
            this.label1.Text = "Item:";
            // 
            // couponLabel
            // 
            this.couponLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.couponLabel.ForeColor = System.Drawing.Color.Red;
            this.couponLabel.Location = new System.Drawing.Point(5, 164);
            this.couponLabel.Name = "couponLabel";
            this.couponLabel.Size = new System.Drawing.Size(307, 30);
            this.couponLabel.Text = "Cp 07205, E, Qty1 99.99";
            // 
            // upcLabel
            // 
            this.upcLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.upcLabel.Location = new System.Drawing.Point(5, 44);
            this.upcLabel.Name = "upcLabel";
            this.upcLabel.Size = new System.Drawing.Size(251, 30);
            this.upcLabel.Text = "000-11213-00750";
            // 
            // priceLabel
            // 
            this.priceLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.priceLabel.Location = new System.Drawing.Point(3, 134);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(309, 30);
            this.priceLabel.Text = "N-1/99.99 C-1/99.99";
            // 
            // posValidLabel
            // 
            this.posValidLabel.Location = new System.Drawing.Point(355, 3);
            this.posValidLabel.Name = "posValidLabel";
            this.posValidLabel.Size = new System.Drawing.Size(122, 30);
            this.posValidLabel.Text = "PV: Yes";
            this.posValidLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sizeUomDeptLabel
            // 
            this.sizeUomDeptLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.sizeUomDeptLabel.Location = new System.Drawing.Point(5, 104);
            this.sizeUomDeptLabel.Name = "sizeUomDeptLabel";
            this.sizeUomDeptLabel.Size = new System.Drawing.Size(472, 30);
            this.sizeUomDeptLabel.Text = "Size, Uom, Department Label";
            // 
            // itemDescriptionLabel
            // 
            this.itemDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.itemDescriptionLabel.Location = new System.Drawing.Point(5, 74);
            this.itemDescriptionLabel.Name = "itemDescriptionLabel";
            this.itemDescriptionLabel.Size = new System.Drawing.Size(472, 30);
            this.itemDescriptionLabel.Text = "Brand & Item Description";
            // 
            // markedPriceTextbox
            // 
            this.markedPriceTextbox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.markedPriceTextbox.Location = new System.Drawing.Point(3, 482);
            this.markedPriceTextbox.Name = "markedPriceTextbox";
            this.markedPriceTextbox.Size = new System.Drawing.Size(154, 44);
            this.markedPriceTextbox.TabIndex = 2;
            this.markedPriceTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markedPriceTextbox_KeyPress);
            // 
            // markedMultipleTextbox
            // 
            this.markedMultipleTextbox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.markedMultipleTextbox.Location = new System.Drawing.Point(163, 482);
            this.markedMultipleTextbox.Name = "markedMultipleTextbox";
            this.markedMultipleTextbox.Size = new System.Drawing.Size(93, 44);
            this.markedMultipleTextbox.TabIndex = 3;
            this.markedMultipleTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markedMultipleTextbox_KeyPress);
            // 
            // messagePanel
            // 
            this.messagePanel.BackColor = System.Drawing.Color.DimGray;
            this.messagePanel.Controls.Add(this.messageLabel);
            this.messagePanel.Location = new System.Drawing.Point(0, 537);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(480, 30);
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.messageLabel.ForeColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(0, 2);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(480, 30);
            this.messageLabel.Text = "Ready.";
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.saveButton.Location = new System.Drawing.Point(263, 466);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(96, 60);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // itemTextBox
            // 
            this.itemTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.itemTextBox.Location = new System.Drawing.Point(73, 3);
            this.itemTextBox.Name = "itemTextBox";
            this.itemTextBox.Size = new System.Drawing.Size(193, 38);
            this.itemTextBox.TabIndex = 1;
            this.itemTextBox.GotFocus += new System.EventHandler(this.itemTextBox_GotFocus);
            this.itemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.itemTextBox_KeyPress);
            // 
            // quickSignButton
            // 
            this.quickSignButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickSignButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.quickSignButton.ImageIndex = -1;
            this.quickSignButton.ImageList = null;
            this.quickSignButton.Location = new System.Drawing.Point(0, 565);
            this.quickSignButton.Name = "quickSignButton";
            this.quickSignButton.Size = new System.Drawing.Size(96, 40);
            this.quickSignButton.TabIndex = 6;
            this.quickSignButton.Tag = "QSign";
            this.quickSignButton.Text = "QSign";
            this.quickSignButton.Click += new System.EventHandler(this.quickSignButton_Click);
            // 
            // labelButton
            // 
            this.labelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelButton.ImageIndex = -1;
            this.labelButton.ImageList = null;
            this.labelButton.Location = new System.Drawing.Point(96, 565);
            this.labelButton.Name = "labelButton";
            this.labelButton.Size = new System.Drawing.Size(96, 40);
            this.labelButton.TabIndex = 7;
            this.labelButton.Tag = "QLabel";
            this.labelButton.Text = "QLabel";
            this.labelButton.Click += new System.EventHandler(this.labelMenuitem_Click);
            // 
            // clearButton
            // 
            this.clearButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.clearButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clearButton.ImageIndex = -1;
            this.clearButton.ImageList = null;
            this.clearButton.Location = new System.Drawing.Point(192, 565);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(96, 40);
            this.clearButton.TabIndex = 8;
            this.clearButton.Text = "Clear";
            this.clearButton.Click += new System.EventHandler(this.clearMenuitem_Click);
            // 
            // moreButton
            // 
            this.moreButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.moreButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.moreButton.ImageIndex = -1;
            this.moreButton.ImageList = null;
            this.moreButton.Location = new System.Drawing.Point(288, 565);
            this.moreButton.Name = "moreButton";
            this.moreButton.Size = new System.Drawing.Size(96, 40);
            this.moreButton.TabIndex = 9;
            this.moreButton.Text = "More";
            this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
            // 
            // quitButton
            // 
            this.quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quitButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.quitButton.ImageIndex = -1;
            this.quitButton.ImageList = null;
            this.quitButton.Location = new System.Drawing.Point(384, 565);
            this.quitButton.Name = "quitButton";
            this.quitButton.Size = new System.Drawing.Size(96, 40);
            this.quitButton.TabIndex = 10;
            this.quitButton.Text = "Quit";
            this.quitButton.Click += new System.EventHandler(this.quitMenuitem_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            this.contextMenu1.MenuItems.Add(this.weeklySalesMenuItem);
            this.contextMenu1.MenuItems.Add(this.updatePosMenuItem);
            this.contextMenu1.MenuItems.Add(this.labelRequestMenuItem);
            this.contextMenu1.MenuItems.Add(this.searchMenuItem);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // weeklySalesMenuItem
            // 
            this.weeklySalesMenuItem.Text = "Weekly Sales";
            this.weeklySalesMenuItem.Click += new System.EventHandler(this.weeklySalesMenuItem_Click);
            // 
            // updatePosMenuItem
            // 
            this.updatePosMenuItem.Text = "Update POS";
            this.updatePosMenuItem.Click += new System.EventHandler(this.updatePosMenuItem_Click);
            // 
            // labelRequestMenuItem
            // 
            this.labelRequestMenuItem.Text = "Label Request";
            this.labelRequestMenuItem.Click += new System.EventHandler(this.labelRequestMenuItem_Click);
            // 
            // searchMenuItem
            // 
            this.searchMenuItem.Text = "Search";
            this.searchMenuItem.Click += new System.EventHandler(this.searchMenuItem_Click);
            // 
            // clearFlagsButton
            // 
            this.clearFlagsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.clearFlagsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clearFlagsButton.ImageIndex = -1;
            this.clearFlagsButton.ImageList = null;
            this.clearFlagsButton.Location = new System.Drawing.Point(365, 466);
            this.clearFlagsButton.Name = "clearFlagsButton";
            this.clearFlagsButton.Size = new System.Drawing.Size(115, 60);
            this.clearFlagsButton.TabIndex = 5;
            this.clearFlagsButton.Text = "Clear Flags";
            this.clearFlagsButton.Click += new System.EventHandler(this.clearFlagsLabel_Click);
            // 
            // skuLabel
            // 
            this.skuLabel.BackColor = System.Drawing.Color.White;
            this.skuLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.skuLabel.Location = new System.Drawing.Point(51, 224);
            this.skuLabel.Name = "skuLabel";
            this.skuLabel.Size = new System.Drawing.Size(89, 30);
            this.skuLabel.Text = "1234567";
            // 
            // skuCaption
            // 
            this.skuCaption.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.skuCaption.Location = new System.Drawing.Point(5, 224);
            this.skuCaption.Name = "skuCaption";
            this.skuCaption.Size = new System.Drawing.Size(45, 30);
            this.skuCaption.Text = "Sku:";
            // 
            // packCaption
            // 
            this.packCaption.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.packCaption.Location = new System.Drawing.Point(386, 224);
            this.packCaption.Name = "packCaption";
            this.packCaption.Size = new System.Drawing.Size(53, 30);
            this.packCaption.Text = "Pack:";
            // 
            // packLabel
            // 
            this.packLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.packLabel.Location = new System.Drawing.Point(438, 224);
            this.packLabel.Name = "packLabel";
            this.packLabel.Size = new System.Drawing.Size(42, 30);
            this.packLabel.Text = "999";
            // 
            // smiLabel
            // 
            this.smiLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.smiLabel.Location = new System.Drawing.Point(365, 194);
            this.smiLabel.Name = "smiLabel";
            this.smiLabel.Size = new System.Drawing.Size(108, 30);
            this.smiLabel.Text = "Reclaim:Y";
            this.smiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusLabel.Location = new System.Drawing.Point(355, 33);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(122, 30);
            this.statusLabel.Text = "Normal";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // vendorLabel
            // 
            this.vendorLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.vendorLabel.Location = new System.Drawing.Point(5, 194);
            this.vendorLabel.Name = "vendorLabel";
            this.vendorLabel.Size = new System.Drawing.Size(354, 30);
            this.vendorLabel.Text = "Primary Vendor";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 461);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 20);
            this.label2.Text = "Marked Price";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(163, 461);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.Text = "Multiple";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 312);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 149);
            this.tabControl1.TabIndex = 36;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.wrongLocationCheckbox);
            this.tabPage1.Controls.Add(this.noLocationCheckbox);
            this.tabPage1.Controls.Add(this.NotOnFileCheckbox);
            this.tabPage1.Controls.Add(this.wrongPriceMarkedCheckbox);
            this.tabPage1.Controls.Add(this.notPriceMarkedCheckbox);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(480, 105);
            this.tabPage1.Text = "Audit Flags";
            // 
            // wrongLocationCheckbox
            // 
            this.wrongLocationCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.wrongLocationCheckbox.Location = new System.Drawing.Point(2, 72);
            this.wrongLocationCheckbox.Name = "wrongLocationCheckbox";
            this.wrongLocationCheckbox.Size = new System.Drawing.Size(256, 30);
            this.wrongLocationCheckbox.TabIndex = 27;
            this.wrongLocationCheckbox.Text = "Wrong Location";
            // 
            // noLocationCheckbox
            // 
            this.noLocationCheckbox.Enabled = false;
            this.noLocationCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.noLocationCheckbox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.noLocationCheckbox.Location = new System.Drawing.Point(258, 36);
            this.noLocationCheckbox.Name = "noLocationCheckbox";
            this.noLocationCheckbox.Size = new System.Drawing.Size(215, 30);
            this.noLocationCheckbox.TabIndex = 28;
            this.noLocationCheckbox.Text = "No Location";
            // 
            // NotOnFileCheckbox
            // 
            this.NotOnFileCheckbox.Enabled = false;
            this.NotOnFileCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.NotOnFileCheckbox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.NotOnFileCheckbox.Location = new System.Drawing.Point(258, 72);
            this.NotOnFileCheckbox.Name = "NotOnFileCheckbox";
            this.NotOnFileCheckbox.Size = new System.Drawing.Size(215, 30);
            this.NotOnFileCheckbox.TabIndex = 24;
            this.NotOnFileCheckbox.Text = "Not on File";
            // 
            // wrongPriceMarkedCheckbox
            // 
            this.wrongPriceMarkedCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.wrongPriceMarkedCheckbox.Location = new System.Drawing.Point(2, 0);
            this.wrongPriceMarkedCheckbox.Name = "wrongPriceMarkedCheckbox";
            this.wrongPriceMarkedCheckbox.Size = new System.Drawing.Size(473, 30);
            this.wrongPriceMarkedCheckbox.TabIndex = 26;
            this.wrongPriceMarkedCheckbox.Text = "System price does not match Marked price";
            // 
            // notPriceMarkedCheckbox
            // 
            this.notPriceMarkedCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.notPriceMarkedCheckbox.Location = new System.Drawing.Point(2, 36);
            this.notPriceMarkedCheckbox.Name = "notPriceMarkedCheckbox";
            this.notPriceMarkedCheckbox.Size = new System.Drawing.Size(250, 30);
            this.notPriceMarkedCheckbox.TabIndex = 25;
            this.notPriceMarkedCheckbox.Text = "Not Price Marked";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.wicCheckEdit);
            this.tabPage2.Controls.Add(this.posDescriptionTextBox);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.depositCodeTextBox);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.restrictSaleHoursCheckBox);
            this.tabPage2.Controls.Add(this.cigAgeCheckCheckBox);
            this.tabPage2.Controls.Add(this.taxACheckBox);
            this.tabPage2.Controls.Add(this.foodStampCheckBox);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(480, 105);
            this.tabPage2.Text = "POS Info";
            // 
            // wicCheckEdit
            // 
            this.wicCheckEdit.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.wicCheckEdit.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.wicCheckEdit.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.wicCheckEdit.Enabled = false;
            this.wicCheckEdit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.wicCheckEdit.Location = new System.Drawing.Point(309, 33);
            this.wicCheckEdit.Name = "wicCheckEdit";
            this.wicCheckEdit.Size = new System.Drawing.Size(88, 30);
            this.wicCheckEdit.TabIndex = 11;
            this.wicCheckEdit.Text = "WIC";
            // 
            // posDescriptionTextBox
            // 
            this.posDescriptionTextBox.CharacterCasing = OpenNETCF.Windows.Forms.CharacterCasing.Normal;
            this.posDescriptionTextBox.Enabled = false;
            this.posDescriptionTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.posDescriptionTextBox.Location = new System.Drawing.Point(175, 75);
            this.posDescriptionTextBox.Name = "posDescriptionTextBox";
            this.posDescriptionTextBox.Size = new System.Drawing.Size(298, 38);
            this.posDescriptionTextBox.TabIndex = 8;
            this.posDescriptionTextBox.Text = "POS DESCRIPTION";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(171, 30);
            this.label6.Text = "POS Description:";
            // 
            // depositCodeTextBox
            // 
            this.depositCodeTextBox.CharacterCasing = OpenNETCF.Windows.Forms.CharacterCasing.Normal;
            this.depositCodeTextBox.Enabled = false;
            this.depositCodeTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.depositCodeTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.depositCodeTextBox.Location = new System.Drawing.Point(175, 31);
            this.depositCodeTextBox.Name = "depositCodeTextBox";
            this.depositCodeTextBox.Size = new System.Drawing.Size(78, 38);
            this.depositCodeTextBox.TabIndex = 5;
            this.depositCodeTextBox.Text = "9999";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 30);
            this.label5.Text = "Deposit Code:";
            // 
            // restrictSaleHoursCheckBox
            // 
            this.restrictSaleHoursCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.restrictSaleHoursCheckBox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.restrictSaleHoursCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.restrictSaleHoursCheckBox.Enabled = false;
            this.restrictSaleHoursCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.restrictSaleHoursCheckBox.Location = new System.Drawing.Point(309, 0);
            this.restrictSaleHoursCheckBox.Name = "restrictSaleHoursCheckBox";
            this.restrictSaleHoursCheckBox.Size = new System.Drawing.Size(159, 30);
            this.restrictSaleHoursCheckBox.TabIndex = 3;
            this.restrictSaleHoursCheckBox.Text = "Restrict Hrs";
            // 
            // cigAgeCheckCheckBox
            // 
            this.cigAgeCheckCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cigAgeCheckCheckBox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cigAgeCheckCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cigAgeCheckCheckBox.Enabled = false;
            this.cigAgeCheckCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cigAgeCheckCheckBox.Location = new System.Drawing.Point(96, 0);
            this.cigAgeCheckCheckBox.Name = "cigAgeCheckCheckBox";
            this.cigAgeCheckCheckBox.Size = new System.Drawing.Size(65, 30);
            this.cigAgeCheckCheckBox.TabIndex = 2;
            this.cigAgeCheckCheckBox.Text = "Cig";
            // 
            // taxACheckBox
            // 
            this.taxACheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.taxACheckBox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.taxACheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.taxACheckBox.Enabled = false;
            this.taxACheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.taxACheckBox.Location = new System.Drawing.Point(202, 0);
            this.taxACheckBox.Name = "taxACheckBox";
            this.taxACheckBox.Size = new System.Drawing.Size(86, 30);
            this.taxACheckBox.TabIndex = 1;
            this.taxACheckBox.Text = "TaxA";
            // 
            // foodStampCheckBox
            // 
            this.foodStampCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.foodStampCheckBox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.foodStampCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.foodStampCheckBox.Enabled = false;
            this.foodStampCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.foodStampCheckBox.Location = new System.Drawing.Point(3, 0);
            this.foodStampCheckBox.Name = "foodStampCheckBox";
            this.foodStampCheckBox.Size = new System.Drawing.Size(65, 30);
            this.foodStampCheckBox.TabIndex = 0;
            this.foodStampCheckBox.Text = "FS";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(140, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 30);
            this.label3.Text = "Cost:";
            // 
            // costLabel
            // 
            this.costLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.costLabel.Location = new System.Drawing.Point(185, 224);
            this.costLabel.Name = "costLabel";
            this.costLabel.Size = new System.Drawing.Size(72, 30);
            this.costLabel.Text = "999.99";
            // 
            // itemLocationLabel
            // 
            this.itemLocationLabel.BackColor = System.Drawing.Color.White;
            this.itemLocationLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.itemLocationLabel.ForeColor = System.Drawing.Color.Purple;
            this.itemLocationLabel.Location = new System.Drawing.Point(3, 254);
            this.itemLocationLabel.Name = "itemLocationLabel";
            this.itemLocationLabel.Size = new System.Drawing.Size(470, 49);
            this.itemLocationLabel.Text = "Seq: NNN  Aisle: XX\r\nSet: Long Set Name Here";
            // 
            // loadingPanel
            // 
            this.loadingPanel.BackColor = System.Drawing.Color.White;
            this.loadingPanel.Controls.Add(this.loadingLabel);
            this.loadingPanel.Enabled = false;
            this.loadingPanel.Location = new System.Drawing.Point(1000, 0);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(480, 604);
            // 
            // loadingLabel
            // 
            this.loadingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.loadingLabel.Location = new System.Drawing.Point(0, 194);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(480, 102);
            this.loadingLabel.Text = "Loading...";
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // msrpLabel
            // 
            this.msrpLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.msrpLabel.Location = new System.Drawing.Point(309, 224);
            this.msrpLabel.Name = "msrpLabel";
            this.msrpLabel.Size = new System.Drawing.Size(71, 30);
            this.msrpLabel.Text = "999.99";
            // 
            // msrpCaption
            // 
            this.msrpCaption.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.msrpCaption.Location = new System.Drawing.Point(258, 224);
            this.msrpCaption.Name = "msrpCaption";
            this.msrpCaption.Size = new System.Drawing.Size(54, 30);
            this.msrpCaption.Text = "Msrp:";
            // 
            // btnBatches
            // 
            this.btnBatches.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBatches.Location = new System.Drawing.Point(309, 131);
            this.btnBatches.Name = "btnBatches";
            this.btnBatches.Size = new System.Drawing.Size(171, 60);
            this.btnBatches.TabIndex = 59;
            this.btnBatches.Text = "0 Active Batches";
            this.btnBatches.Click += new System.EventHandler(this.btnBatches_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.btnBatches);
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.quitButton);
            this.Controls.Add(this.moreButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.labelButton);
            this.Controls.Add(this.quickSignButton);
            this.Controls.Add(this.costLabel);
            this.Controls.Add(this.skuLabel);
            this.Controls.Add(this.msrpCaption);
            this.Controls.Add(this.msrpLabel);
            this.Controls.Add(this.couponLabel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.itemLocationLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.markedMultipleTextbox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.markedPriceTextbox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.posValidLabel);
            this.Controls.Add(this.vendorLabel);
            this.Controls.Add(this.smiLabel);
            this.Controls.Add(this.packLabel);
            this.Controls.Add(this.packCaption);
            this.Controls.Add(this.skuCaption);
            this.Controls.Add(this.clearFlagsButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.messagePanel);
            this.Controls.Add(this.upcLabel);
            this.Controls.Add(this.sizeUomDeptLabel);
            this.Controls.Add(this.itemDescriptionLabel);
            this.Controls.Add(this.itemTextBox);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "MainForm";
            this.Text = "Shelf Audit";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.messagePanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.loadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#endregion

		private void FocusItem() {
			// Selecting the text first means the next typed or scanned value replaces it.
			itemTextBox.SelectAll();
			itemTextBox.Focus();
		}


		private void SetWait(string message) {
			messageLabel.Text = message;
			// Update forces a repaint right away, since the service call that follows blocks the
			// UI thread.
			messageLabel.Update();
			Cursor.Current = Cursors.WaitCursor;
		}

		private void SetReady(string message) {
			messageLabel.Text = message;
			messageLabel.Update();
			Cursor.Current = Cursors.Default;
		}

		private void SetReady() {
			SetReady("Ready.");
		}

		private void GetItem() {
			SetWait("Loading Item");
			// Resets the cached notes and unit price so a failed load cannot carry the previous
			// item's values into SaveItem.
			_notesText = null;
			_normalUnitPrice = 0m;

			var request = new GetAuditInfoRequest();
			request.Upc = itemTextBox.Text;

			GetAuditInfoResponse response = WebRefHelper.ItemService.GetAuditInfo(request);
			// Treated as not on file either when the call fails or when it succeeds but returns no
			// UPC. The flag comes from the response audit info when one is returned.
			if (!response.ResponseInfo.Successful || response.Item.Upc == null) {

				ClearItem();
				// upcLabel is set even for a not-on-file item, so save and the other item actions
				// still work under the expanded code.
				upcLabel.Text = WELVAVOUtils.ExpandUpc(itemTextBox.Text);
				itemDescriptionLabel.Text = "NOT ON FILE";
				messageLabel.Text = response.ResponseInfo.Message;
				NotOnFileCheckbox.Checked = response.AuditInfo != null && response.AuditInfo.NotOnFileFlag;

				SetReady(string.Format("{0} not on file", request.Upc));
			}
			else {
			
				upcLabel.Text = response.Item.Upc;
				itemDescriptionLabel.Text = string.Format("{0} {1}", response.Item.BrandName, response.Item.ItemDescription);
                // Size uses three decimals, then UOM, then department name with its id in
                // brackets, for example "12.000OZ, Dairy[4]".
                sizeUomDeptLabel.Text = string.Format("{0:n3}{1}, {3}[{2}]", response.Item.ProductSize, response.Item.Uom, response.Item.DepartmentId, response.Item.DepartmentName);
				statusLabel.Text = string.Format("{0}", response.Item.ProductStatusDescription);
				// A trimmed status of "1" is shown in red with the bold font. Any other value is
				// shown in black with the regular font.
				if (response.Item.ProductStatus.Trim() == "1")
				{
					statusLabel.ForeColor = Color.Red;
					statusLabel.Font = _largeBoldFont;
				}
				else
				{
					statusLabel.ForeColor = Color.Black;
					statusLabel.Font = _largeNormalFont;
				}
				statusLabel.Visible = true;

				// Only the last seven characters of a longer SKU are kept, for example "001234567"
				// shows "1234567".
				if (response.Item.PrimarySupplierSku.Length > 7)
					skuLabel.Text = response.Item.PrimarySupplierSku.Substring(response.Item.PrimarySupplierSku.Length - 7);
				else
					skuLabel.Text = response.Item.PrimarySupplierSku;
			 
				costLabel.Text = string.Format("{0:n2}", response.Item.PrimarySupplierCaseCost);
				label3.Visible = true;
				skuCaption.Visible = true;
				packLabel.Text = response.Item.PrimarySupplierPack.ToString("n0");
				msrpLabel.Text = response.Item.PrimarySupplierMsrp.ToString("n2");
				packCaption.Visible = true;
				msrpCaption.Visible = true;

				foodStampCheckBox.Checked = response.Item.FoodStamp;
				taxACheckBox.Checked = response.Item.TaxA;
				cigAgeCheckCheckBox.Checked = response.Item.User1;
				restrictSaleHoursCheckBox.Checked = response.Item.RestrictSaleHours;
                wicCheckEdit.Checked = response.Item.Wic;
				depositCodeTextBox.Text = string.Format("{0:n0}", response.Item.UserData2);
				posDescriptionTextBox.Text = response.Item.POSDescription;

				// A set request date adds an asterisk to the caption. The Tag holds the plain
				// caption, so the text is rebuilt from it on every load and asterisks never stack
				// up.
				if (response.Item.LabelRequestDate != DateTime.MinValue)
					labelButton.Text = labelButton.Tag + "*";
				else
					labelButton.Text = (string)labelButton.Tag;

				if (response.Item.SignRequestDate != DateTime.MinValue)
					quickSignButton.Text = quickSignButton.Tag + "*";
				else
					quickSignButton.Text = (string)quickSignButton.Tag;

				string normalPrice = null;
                // A deal quantity below 2 (including 0) uses the price as is, which also avoids
                // dividing by zero. For example, NormalPrice 5.00 with qty 3 gives 1.6667.
                if (response.Item.NormalDealQty < 2)
                    _normalUnitPrice = response.Item.NormalPrice;
                else
                    _normalUnitPrice = response.Item.NormalPrice / response.Item.NormalDealQty;

				// A single-unit price prints as "N-5.00", and a deal prints as "N-3/5.00". The
				// current price below follows the same pattern with "C-".
				if (response.Item.NormalDealQty < 2)
					normalPrice = string.Format("N-{0:n2}", response.Item.NormalPrice);
				else
					normalPrice = string.Format("N-{1}/{0:n2}", response.Item.NormalPrice, response.Item.NormalDealQty);

				string currentPrice = null;
				if (response.Item.CurrentDealQty < 2)
					currentPrice = string.Format("C-{0:n2}", response.Item.CurrentPrice);
				else
					currentPrice = string.Format("C-{1}/{0:n2}", response.Item.CurrentPrice, response.Item.CurrentDealQty);

				// Only the two prices are compared, not their deal quantities. So N-2/3.00 against
				// C-1.50 is still shown in red.
				if (response.Item.NormalPrice != response.Item.CurrentPrice)
					priceLabel.ForeColor = Color.Red;
				else
					priceLabel.ForeColor = Color.Black;
				priceLabel.Text = string.Format("{0}  {1}", normalPrice, currentPrice);				

                btnBatches.Text = string.Format("{0} Active Batches", response.Item.ActiveBatchCount);
                // The batches button is shown only when there is at least one active batch.
                btnBatches.Visible = response.Item.ActiveBatchCount > 0;

                if (response.Item.PosValid)
				{
					posValidLabel.Text = "PV:Yes";
					posValidLabel.ForeColor = Color.Black;
					posValidLabel.Font = _largeNormalFont;
				}
				else
				{
					posValidLabel.Text = "PV:No";
					posValidLabel.ForeColor = Color.Red;
					posValidLabel.Font = _largeBoldFont;
				}
				posValidLabel.Visible = true;
				 
				// The coupon shows the last five characters of its UPC, so any non-empty coupon
				// UPC must be at least five characters long or Substring throws.
				if (response.Item.CouponUpc != null && response.Item.CouponUpc != "")
				{
					string text = string.Format("{0},{1},Qty{2},{3}", 
						response.Item.CouponUpc.Substring(response.Item.CouponUpc.Length - 5, 5),
						response.Item.CouponPriceMethod,
						response.Item.CouponDealQty,
						response.Item.CouponPrice.ToString("n2"));
					
					couponLabel.Text = text;
				}
				else
				{
					couponLabel.Text = "";
				}


				vendorLabel.Text = response.Item.PrimarySupplierName;
				smiLabel.Text = string.Format("Reclaim:{0}", response.Item.PrimarySupplierSmiFlag);
				smiLabel.Visible = true;
				
				// A sequence of 0 means no location. Otherwise the group name is shown as Aisle
				// and the location name as Set.
				if (response.Item.LocationItemSeq == 0)
					itemLocationLabel.Text = "(Location Not Assigned)";
				else
					itemLocationLabel.Text = string.Format("Seq: {2}   Aisle: {0}\r\nSet: {1}",
						response.Item.LocationGroupName,
						response.Item.LocationName,
						response.Item.LocationItemSeq);

				if (response.AuditInfo != null) {
					// A stored price of zero shows as an empty box rather than "0.00".
					if (response.AuditInfo.MarkedPrice != new decimal(0.0)) {
						markedPriceTextbox.Text = response.AuditInfo.MarkedPrice.ToString("N2");
					} 
					else {
						markedPriceTextbox.Text = "";
					}
					// The stored marked price is the per-unit value SaveItem computed. The
					// multiple therefore starts empty, and a resave divides by 1.
					markedMultipleTextbox.Text = "";
					wrongPriceMarkedCheckbox.Checked = response.AuditInfo.WrongPriceMarkedFlag;
					notPriceMarkedCheckbox.Checked = response.AuditInfo.PriceNotMarkedFlag;
					wrongLocationCheckbox.Checked = response.AuditInfo.WrongLocationFlag;
					noLocationCheckbox.Checked = response.AuditInfo.NoLocationFlag;
					NotOnFileCheckbox.Checked = response.AuditInfo.NotOnFileFlag;
					_notesText = response.AuditInfo.Notes;
				} 
				else {
					markedPriceTextbox.Text = "";
					markedMultipleTextbox.Text = "";
				}

                // This runs after the audit flags are copied, so an item with no location key
                // always shows No Location checked, whatever was stored.
                if (response.Item.LocationKey == 0)
                    noLocationCheckbox.Checked = true;

                SetReady(response.ResponseInfo.Message);
			}
		}
		
		/// <summary>
		/// Leaves itemTextBox, the POS Info checkboxes and the QLabel/QSign captions unchanged.
		/// Callers that start a new entry clear itemTextBox themselves.
		/// </summary>
		private void ClearItem() {
			posDescriptionTextBox.Text = "";
			depositCodeTextBox.Text = "";
            label3.Visible = false;
            costLabel.Text = "";
			msrpLabel.Text = "";
			vendorLabel.Text = "";
			smiLabel.Text = "";
            skuLabel.Text = "";
            packLabel.Text = "";
            upcLabel.Text = "";
			itemDescriptionLabel.Text = "";
            sizeUomDeptLabel.Text = "";
			priceLabel.Text = "";
			couponLabel.Text = "";
			markedPriceTextbox.Text = "";
			markedMultipleTextbox.Text = "";
            itemLocationLabel.Text = "";
			wrongPriceMarkedCheckbox.Checked = false;
			notPriceMarkedCheckbox.Checked = false;
			NotOnFileCheckbox.Checked = false;
            noLocationCheckbox.Checked = false;
            wrongLocationCheckbox.Checked = false;
			skuCaption.Visible = false;
			packCaption.Visible = false;
			msrpCaption.Visible = false;
			posValidLabel.Visible = false;
			smiLabel.Visible = false;
			statusLabel.Visible = false;
            btnBatches.Visible = false;
		}

		private void SaveItem() {
			SetWait("Saving audit data...");

			var request = new UpdateAuditInfoRequest();
			request.ProductAuditInfo = new ProductAuditInfo();

			// Falls back to the typed text when no item label is set.
			if (upcLabel.Text != "")
				request.ProductAuditInfo.Upc = upcLabel.Text;
			else
				request.ProductAuditInfo.Upc = itemTextBox.Text;

			// An empty price box is filled with a visible "0" before parsing.
			if (markedPriceTextbox.Text == "")
				markedPriceTextbox.Text = "0";

			int markedMultiple = 1;
			decimal markedPrice = 0.0m;
			// If the multiple fails to parse, the price is never parsed and stays 0. If only the
			// price fails, it is 0 with the parsed multiple. A multiple of 0 becomes 1, so price
			// 5.00 with multiple 3 saves 1.6667.
			try {
				if (markedMultipleTextbox.Text != "")
					markedMultiple = int.Parse(markedMultipleTextbox.Text);
				markedPrice = decimal.Parse(markedPriceTextbox.Text);
			} catch (Exception) {}

			if (markedMultiple == 0)
				markedMultiple = 1;

			request.ProductAuditInfo.MarkedPrice = markedPrice / markedMultiple;
			request.ProductAuditInfo.NotOnFileFlag = NotOnFileCheckbox.Checked;
			request.ProductAuditInfo.PriceNotMarkedFlag = notPriceMarkedCheckbox.Checked;
			request.ProductAuditInfo.WrongPriceMarkedFlag = wrongPriceMarkedCheckbox.Checked;
            request.ProductAuditInfo.NoLocationFlag = noLocationCheckbox.Checked;
            request.ProductAuditInfo.WrongLocationFlag = wrongLocationCheckbox.Checked;
			request.ProductAuditInfo.Notes = _notesText;
			// This is the normal unit price kept from the last GetItem, not the current or deal
			// price. It is zero when the last loaded item was not on file.
			request.ProductAuditInfo.SystemPrice = _normalUnitPrice;

			// The outcome is shown only in the message bar; the on-screen item is left as it is.
			UpdateAuditInfoResponse response = WebRefHelper.ItemService.UpdateAuditInfo(request);

			SetReady(response.ResponseInfo.Message);
		}


		private void itemTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			// Only Enter triggers a load. Other keys edit the box normally.
			if (e.KeyChar == '\r') {
			

				// Exactly six characters are first tried as a SKU. A failed lookup or a single
				// duplicate loads the typed text unchanged, without the error box that OnDecode
				// shows.
				if (itemTextBox.Text.Length == 6) {
					var request = new GetItemRequest();
					request.Sku = itemTextBox.Text;

					GetItemResponse response = WebRefHelper.ItemService.GetItem(request);
					if (response.Status.Successful && response.DuplicateSkuCount > 1) {
						string caption = string.Format("Choose item for sku {0}", request.Sku);
						var dialog = new ChooseItemForm(response.DuplicateSkus, this, caption);
						DialogResult result = Dialogs.ShowDialog(dialog, true);
						if (result == DialogResult.OK) {
							GetItem();
						}
						return;
					}

					if (response.Status.Successful && response.DuplicateSkuCount == 0) {
						itemTextBox.Text = response.Upc;
					}
				}

				GetItem();
				Utils.FocusTextbox(markedPriceTextbox);
				e.Handled = true;
			}
		}

		private void refreshButton_Click(object sender, EventArgs e) {
			GetItem();
		}

		private static void HandleQuit() {
			// Exits straight away, without saving the item on screen.
			Application.Exit();
		}

		private void quitMenuitem_Click(object sender, EventArgs e) {
			HandleQuit();
		}

		private void labelMenuitem_Click(object sender, EventArgs e) {
			if (upcLabel.Text == "")
				return;

			var request = new LabelRequestRequest();
			request.Upc = upcLabel.Text;
			request.UserId = WebRefHelper.CurrentUserId;

			LabelRequestResponse response = WebRefHelper.ItemService.RequestLabel(request);
			// Success plays a sound. A failed request gives no feedback.
			if (response.Successful)
				Utils.PlaySound("Default.wav");
		}

		private void clearMenuitem_Click(object sender, EventArgs e) {
			ClearItem();
			itemTextBox.Text = "";
			itemTextBox.Focus();
		}

		private void saveButton_Click(object sender, EventArgs e) {
			// Saving needs a loaded item, which means a non-empty upcLabel.
			if (upcLabel.Text == "")
				return;
			ProcessSave();
		}

		private void ProcessSave() {
			// Saving must come before clearing, because SaveItem reads the price, flags and UPC
			// from the controls.
			SaveItem();
			ClearItem();
			itemTextBox.Text = "";
			itemTextBox.Focus();
		}

		public void SetUpc(string upc) {
			// Loads the given code without saving the current item or moving focus.
			itemTextBox.Text = upc;
			GetItem();
		}
		private void markedMultipleLabel_LinkClicked(object sender, LinkLabel2LinkClickedEventArgs e) {
			markedMultipleTextbox.SelectAll();
			markedMultipleTextbox.Focus();
		}

		private void markedPriceLabel_LinkClicked(object sender, LinkLabel2LinkClickedEventArgs e) {
			markedPriceTextbox.SelectAll();
			markedPriceTextbox.Focus();
		}

		private void clearFlagsLabel_Click(object sender, EventArgs e) {
			wrongPriceMarkedCheckbox.Checked = false;
			notPriceMarkedCheckbox.Checked = false;
			NotOnFileCheckbox.Checked = false;
            noLocationCheckbox.Checked = false;
            wrongLocationCheckbox.Checked = false;
		}

		private void markedPriceTextbox_KeyPress(object sender, KeyPressEventArgs e) {
			// KeyPress fires before the key's character is added. So the first key typed into an
			// empty box does not set the flag, and the second one does.
			if (markedPriceTextbox.Text != "")
				wrongPriceMarkedCheckbox.Checked = true;

			// Enter saves and clears, the same as the Save button, but without the empty-upcLabel
			// check.
			if (e.KeyChar == '\r') {
				ProcessSave();
				e.Handled = true;
			}
        }

        private void moreButton_Click(object sender, EventArgs e) {
            // The menu opens at the More button's position relative to the top-level control.
            contextMenu1.Show(TopLevelControl, moreButton.Location);
        }

        private void weeklySalesMenuItem_Click(object sender, EventArgs e) {
            if (upcLabel.Text == "")
                return;

            Cursor.Current = Cursors.WaitCursor;
            var dialog = new WeeklyItemSalesForm(upcLabel.Text, itemDescriptionLabel.Text, sizeUomDeptLabel.Text);
            Dialogs.ShowDialog(dialog, true);
        }

        private void updatePosMenuItem_Click(object sender, EventArgs e) {
            if (upcLabel.Text == "")
                return;

            // Sends the loaded UPC to the POS and passes posValidLabel along with it.
            UIOperations.SendItemToPos(upcLabel.Text, "HH PriceAudit", posValidLabel);
        }

		private void itemTextBox_GotFocus(object sender, EventArgs e) {
			// Selecting all on focus lets a new code replace the old one without deleting it by
			// hand.
			itemTextBox.SelectAll();
		}

        private void labelRequestMenuItem_Click(object sender, EventArgs e) {
			 
			// Unlike the other item actions, this opens even with no item loaded, passing an empty
			// UPC. The finally block restores the cursor even if the dialog throws.
			try {
				Cursor.Current = Cursors.WaitCursor;
				var dialog = new LabelRequestForm(this, upcLabel.Text);
				Dialogs.ShowDialog(dialog, true);
			} finally {
				Cursor.Current = Cursors.Default;
			}
			
        }

		private void searchMenuItem_Click(object sender, EventArgs e) {
			if (_searchForm == null) {
				_searchForm = new ItemSearchForm(this);
			}
			// Reuses the single search form instance kept in _searchForm.
			Dialogs.ShowDialog(_searchForm, false);
		}

        private void quickSignButton_Click(object sender, EventArgs e) {
            if (upcLabel.Text == "")
                return;

            var request = new LabelRequestRequest();
            request.Upc = upcLabel.Text;
            request.UserId = WebRefHelper.CurrentUserId;

            // Same request shape as the label request, but sent to RequestSign. Success plays a
            // sound.
            LabelRequestResponse response = WebRefHelper.ItemService.RequestSign(request);
            if (response.Successful)
                Utils.PlaySound("Default.wav");        
		}

		#region IEscKey Members

		public void HandleEscKey() {
			HandleQuit();
		}
		#endregion

		private void MainForm_KeyDown(object sender, KeyEventArgs e) {
			// The Print key starts a software-triggered scan through the scanner helper.
			if (e.KeyCode == Keys.Print) {
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		private void MainForm_KeyUp(object sender, KeyEventArgs e) {
			// Releasing Print attaches the KeyDown handler again, so scans keep working after an
			// unhook.
			if (e.KeyCode == Keys.Print) {
				HookKeyDown();
				e.Handled = true;
			}
		}

		private void markedMultipleTextbox_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				ProcessSave();
				e.Handled = true;
			}
        }

        private void btnBatches_Click(object sender, EventArgs e) {
            if (upcLabel.Text == "")
                return;

            Cursor.Current = Cursors.WaitCursor;

            // The batches dialog is disposed in finally, even if showing it throws.
            var dialog = new ActiveBatchesForm(upcLabel.Text);
            try {
                Dialogs.ShowDialog(dialog, true);
            }
            finally {
                if (dialog != null)
                    dialog.Dispose();
            }            
        }
    }
}
