/*
 * Looks up a store item by a scanned barcode or by a UPC or sku typed into the item box, shows its
 * prices, supplier, status, location and on-hand count, and lets the user change that count
 * through the item web service. Scanner decodes arrive in OnDecode and typed entries in
 * itemTextBox_KeyPress; both turn a sku into a UPC in the item box and then call GetItem, which
 * fills the labels. The labels also hold state: SaveItem and the request buttons read the UPC back
 * from upcLabel and the pack size from packLabel, and the on-hand count is cached in
 * _currentOnHandQuantity. ClearItem empties those labels and disables the quantity buttons, so a
 * count can only be saved after GetItem has loaded an item.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Store.Biz.WebServices.Schema;

namespace BackRoom
{
	/// <summary>
	/// Main form for this app.
	/// </summary>
	public class BackRoomForm : System.Windows.Forms.Form, IEscKey, IItemSearch, IDecoding
	{
        private Label label1;
        private Label couponLabel;
        private Label upcLabel;
        private Label priceLabel;
        private Label posValidLabel;
        private Label sizeUomDeptLabel;
        private Label itemDescriptionLabel;
        private Panel messagePanel;
        private Label messageLabel;
        private Label serverLabel;
        private Button searchButton;
        private Button quickLabelButton;
        private Button clearButton;
        private Button moreButton;
        private Button quitButton;
        private Label skuLabel;
        private Label skuCaption;
        private Label packCaption;
        private Label packLabel;
        private Label smiLabel;
        private Label statusLabel;
        private Label vendorLabel;
        private Label label3;
        private Label costLabel;
        private Label label2;
        private Button plusCaseButton;
        private Button minusCaseButton;
        private Button minusUnitButton;
        private Button plusUnitButton;
        private Panel pnlMoreButtons;
        private Button updatePosButton;
        private Button weeklySalesButton;
        private Button labelRequestButton;
        private Button quickSignButton;
        private Label itemLocationLabel;
        private Button promotedSalesButton;
        private Label currentOnHandLabel;
        private Label currentOnHandCaptionLabel;
        private Button setCasesButton;
        private Button setUnitsButton;
        private Button zeroQuantityButton;
        private TextBox qtyOnHandTextbox;
        private Panel loadingPanel;
        private Label loadingLabel;
        private TextBox itemTextBox;

        // Runtime state
        private ItemSearchForm _searchForm;
        /// <summary>
        /// Shared font instances that GetItem assigns to the status and PV labels, bold for a
        /// flagged value and regular otherwise.
        /// </summary>
        private Font _boldFont = new Font("Tahoma", 8.0f, FontStyle.Bold);
        private Font _normalFont = new Font("Tahoma", 8.0f, FontStyle.Regular);
        /// <summary>
        /// Last on-hand count confirmed for the loaded item; SaveItem uses it as the base for
        /// increments and decrements, and only SetCurrentOnHandQty changes it.
        /// </summary>
        private int _currentOnHandQuantity = 0;
        /// <summary>
        /// Starts true because InitializeComponent already attaches BackRoomForm_KeyDown, so the
        /// flag matches the real subscription from the start.
        /// </summary>
        private bool _keyDownHooked = true;
        private decimal _normalUnitPrice;
        /// <summary>
        /// Counts clicks of Clear while the item box is empty; see clearMenuitem_Click.
        /// </summary>
        private int _clearWhenEmptyCount = 0;

		public BackRoomForm() {
			InitializeComponent();
        }

        /// <summary>
        /// Runs the startup steps in order: configuration and registry options are read before the
        /// logon check, and the form is drawn only after the logon succeeds.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Make sure we have all the config values we need.
            Utils.ValidateConfiguration();

            // Read the system options from the registry.
            WebRefHelper.ReadSystemOptionsFromRegistry();

            // Update repaints the label at once, because the logon call below blocks the UI thread
            // and the new text would not show until it returned.
            loadingLabel.Text = "Logging in...";
            loadingLabel.Update();

            // A failed logon ends the process through NativeMethods.TerminateProcess, so the form
            // never becomes usable.
            if (!WebRefHelper.VerifyCurrentLogonUser()) {
                NativeMethods.TerminateProcess(66u, 0, "login failed (BackRoom/BackRoomForm)");
            } else {
                // Show and Update paint the form while the docked loadingPanel still covers every
                // control; hiding that panel last reveals a form that is already cleared and has
                // the item box focused.
                this.Show();
                this.Update();

                ClearItem();
                ShowServer();

                FocusItem();

                loadingPanel.Hide();
            }
        }

        /// <summary>
        /// The scanner is attached only while this form is active and released when another window
        /// takes activation.
        /// </summary>
        private void MainForm_Activated(object sender, System.EventArgs e) {
            WELVAVOUtils.ConnectScanner(this);
        }

        private void MainForm_Deactivate(object sender, System.EventArgs e) {
            WELVAVOUtils.DisconnectScanner(this);
        }

        /// <summary>
        /// Re-attaches the Print-key handler after UnhookKeyDown; the flag stops the same handler
        /// from being attached twice, which would start two scans per key press.
        /// </summary>
        public void HookKeyDown() {
            if (_keyDownHooked)
                return;

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackRoomForm_KeyDown);

            _keyDownHooked = true;
        }

        /// <summary>
        /// Detaches the Print-key handler; the flag makes a second call do nothing, so the handler
        /// is not removed more times than it was added.
        /// </summary>
        public void UnhookKeyDown() {
            if (!_keyDownHooked)
                return;
                        
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.BackRoomForm_KeyDown);
                         
            _keyDownHooked = false;
        }
        
        /// <summary>
        /// Handles a completed scan: a Code 128 symbol is looked up as a sku, and any other
        /// symbology is expanded into a UPC and written to the item box before GetItem loads it.
        /// </summary>
        public void OnDecode(DecodeEventArgs args) {
            if (args.Symbology == Symbology.Code128) {
                // A Code 128 barcode holds a sku, so look up the item by sku
                GetItemRequest req = new GetItemRequest();
                req.Sku = args.Data;

                GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);

                // A failed lookup with no duplicate skus is reported and ends here. Other
                // combinations not handled below, such as a single duplicate sku, leave the item
                // box unchanged, so GetItem reloads whatever UPC it already holds.
                if (!resp.Status.Successful && resp.DuplicateSkuCount == 0) {
                    // If the web method didn't disallow the item for another reason,
                    // inform the user that the item doesn't appear to be on file.
                    MessageBox.Show(resp.Status.Message, "BackRoom", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                // More than one item shares the sku, so the user picks one in ChooseItemForm,
                // which is given this form, and the method returns without calling GetItem.
                if (resp.Status.Successful && resp.DuplicateSkuCount > 1) {
                    string title = string.Format("Choose item for sku {0}", req.Sku);
                    using (ChooseItemForm f = new ChooseItemForm(resp.DuplicateSkus, this, title))
                        CydeRex.Lib.Dialogs.ShowDialog(f, true);
                    // Since we could have chosen an item other than the one that was scanned,
                    // exit before GetItem() is called below.
                    return;
                }

                // Else, we got the data we wanted, load the item's info on this form.
                if (resp.Status.Successful && resp.DuplicateSkuCount == 0) {
                    // A unique sku match supplies the UPC that GetItem will send.
                    this.itemTextBox.Text = resp.Upc;
                }

            // Else, this is a UPC code, just load it.
            } else {
                // Scanned UPC data goes through ExpandUpc before it reaches the item box.
                itemTextBox.Text = WELVAVOUtils.ExpandUpc(args);
            }

            // Load the item
            GetItem();

            // Then leave the focus on the qty on hand
            // so you can just start scanning item numbers.
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        /// <summary>
        /// KeyPreview is set on the form, so the Print key reaches this handler even while a text
        /// box has focus; marking it handled keeps it from reaching that control.
        /// </summary>
        private void BackRoomForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Print) {
                // Trigger a barcode scan
                WELVAVOUtils.ScanBarcode(this);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Releasing Print re-attaches the key-down handler in case it was detached while a scan
        /// was in progress.
        /// </summary>
        private void BackRoomForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Print) {
                HookKeyDown();
                e.Handled = true;
            }
        }

		protected override void Dispose( bool disposing ) {
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            label1 = new System.Windows.Forms.Label();
            couponLabel = new System.Windows.Forms.Label();
            upcLabel = new System.Windows.Forms.Label();
            priceLabel = new System.Windows.Forms.Label();
            posValidLabel = new System.Windows.Forms.Label();
            sizeUomDeptLabel = new System.Windows.Forms.Label();
            itemDescriptionLabel = new System.Windows.Forms.Label();
            messagePanel = new System.Windows.Forms.Panel();
            messageLabel = new System.Windows.Forms.Label();
            serverLabel = new System.Windows.Forms.Label();
            itemTextBox = new System.Windows.Forms.TextBox();
            searchButton = new System.Windows.Forms.Button();
            quickLabelButton = new System.Windows.Forms.Button();
            clearButton = new System.Windows.Forms.Button();
            moreButton = new System.Windows.Forms.Button();
            quitButton = new System.Windows.Forms.Button();
            skuLabel = new System.Windows.Forms.Label();
            skuCaption = new System.Windows.Forms.Label();
            packCaption = new System.Windows.Forms.Label();
            packLabel = new System.Windows.Forms.Label();
            smiLabel = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            vendorLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            costLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            plusCaseButton = new System.Windows.Forms.Button();
            minusCaseButton = new System.Windows.Forms.Button();
            minusUnitButton = new System.Windows.Forms.Button();
            plusUnitButton = new System.Windows.Forms.Button();
            pnlMoreButtons = new System.Windows.Forms.Panel();
            promotedSalesButton = new System.Windows.Forms.Button();
            weeklySalesButton = new System.Windows.Forms.Button();
            labelRequestButton = new System.Windows.Forms.Button();
            updatePosButton = new System.Windows.Forms.Button();
            quickSignButton = new System.Windows.Forms.Button();
            itemLocationLabel = new System.Windows.Forms.Label();
            currentOnHandLabel = new System.Windows.Forms.Label();
            currentOnHandCaptionLabel = new System.Windows.Forms.Label();
            setCasesButton = new System.Windows.Forms.Button();
            setUnitsButton = new System.Windows.Forms.Button();
            zeroQuantityButton = new System.Windows.Forms.Button();
            qtyOnHandTextbox = new System.Windows.Forms.TextBox();
            loadingPanel = new System.Windows.Forms.Panel();
            loadingLabel = new System.Windows.Forms.Label();
            messagePanel.SuspendLayout();
            pnlMoreButtons.SuspendLayout();
            loadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(5, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 25);
            label1.Text = "Item:";
            // 
            // couponLabel
            // 
            couponLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            couponLabel.ForeColor = System.Drawing.Color.Red;
            couponLabel.Location = new System.Drawing.Point(5, 179);
            couponLabel.Name = "couponLabel";
            couponLabel.Size = new System.Drawing.Size(477, 30);
            couponLabel.Text = "Coupon Information";
            // 
            // upcLabel
            // 
            upcLabel.Location = new System.Drawing.Point(5, 59);
            upcLabel.Name = "upcLabel";
            upcLabel.Size = new System.Drawing.Size(247, 30);
            upcLabel.Text = "000-11213-00750";
            // 
            // priceLabel
            // 
            priceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            priceLabel.Location = new System.Drawing.Point(5, 149);
            priceLabel.Name = "priceLabel";
            priceLabel.Size = new System.Drawing.Size(470, 30);
            priceLabel.Text = "Normal Price, Current Price";
            // 
            // posValidLabel
            // 
            posValidLabel.Location = new System.Drawing.Point(266, 3);
            posValidLabel.Name = "posValidLabel";
            posValidLabel.Size = new System.Drawing.Size(216, 30);
            posValidLabel.Text = "PV: Yes";
            posValidLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sizeUomDeptLabel
            // 
            sizeUomDeptLabel.Location = new System.Drawing.Point(5, 119);
            sizeUomDeptLabel.Name = "sizeUomDeptLabel";
            sizeUomDeptLabel.Size = new System.Drawing.Size(470, 30);
            sizeUomDeptLabel.Text = "Size, Uom, Department Label";
            // 
            // itemDescriptionLabel
            // 
            itemDescriptionLabel.Location = new System.Drawing.Point(5, 89);
            itemDescriptionLabel.Name = "itemDescriptionLabel";
            itemDescriptionLabel.Size = new System.Drawing.Size(470, 30);
            itemDescriptionLabel.Text = "Brand & Item Description";
            // 
            // messagePanel
            // 
            messagePanel.BackColor = System.Drawing.Color.DimGray;
            messagePanel.Controls.Add(messageLabel);
            messagePanel.Controls.Add(serverLabel);
            messagePanel.Location = new System.Drawing.Point(0, 495);
            messagePanel.Name = "messagePanel";
            messagePanel.Size = new System.Drawing.Size(480, 30);
            // 
            // messageLabel
            // 
            messageLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            messageLabel.ForeColor = System.Drawing.Color.White;
            messageLabel.Location = new System.Drawing.Point(0, 4);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new System.Drawing.Size(364, 24);
            messageLabel.Text = "Ready.";
            // 
            // serverLabel
            // 
            serverLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            serverLabel.ForeColor = System.Drawing.Color.White;
            serverLabel.Location = new System.Drawing.Point(391, 4);
            serverLabel.Name = "serverLabel";
            serverLabel.Size = new System.Drawing.Size(87, 24);
            serverLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // itemTextBox
            // 
            itemTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            itemTextBox.Location = new System.Drawing.Point(73, 3);
            itemTextBox.MaxLength = 13;
            itemTextBox.Name = "itemTextBox";
            itemTextBox.Size = new System.Drawing.Size(193, 38);
            itemTextBox.TabIndex = 29;
            itemTextBox.GotFocus += new System.EventHandler(this.itemTextBox_GotFocus);
            itemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.itemTextBox_KeyPress);
            // 
            // searchButton
            // 
            searchButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            searchButton.Location = new System.Drawing.Point(5, 128);
            searchButton.Name = "searchButton";
            searchButton.Size = new System.Drawing.Size(140, 40);
            searchButton.TabIndex = 13;
            searchButton.Text = "Search";
            searchButton.Click += new System.EventHandler(this.searchMenuitem_Click);
            // 
            // quickLabelButton
            // 
            quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            quickLabelButton.Location = new System.Drawing.Point(0, 564);
            quickLabelButton.Name = "quickLabelButton";
            quickLabelButton.Size = new System.Drawing.Size(121, 40);
            quickLabelButton.TabIndex = 12;
            quickLabelButton.Tag = "QLabel";
            quickLabelButton.Text = "QLabel";
            quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
            // 
            // clearButton
            // 
            clearButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            clearButton.Location = new System.Drawing.Point(243, 564);
            clearButton.Name = "clearButton";
            clearButton.Size = new System.Drawing.Size(121, 40);
            clearButton.TabIndex = 11;
            clearButton.Text = "Clear";
            clearButton.Click += new System.EventHandler(this.clearMenuitem_Click);
            // 
            // moreButton
            // 
            moreButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            moreButton.Location = new System.Drawing.Point(359, 525);
            moreButton.Name = "moreButton";
            moreButton.Size = new System.Drawing.Size(121, 40);
            moreButton.TabIndex = 10;
            moreButton.Text = "More";
            moreButton.Click += new System.EventHandler(this.moreButton_Click);
            // 
            // quitButton
            // 
            quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            quitButton.Location = new System.Drawing.Point(359, 564);
            quitButton.Name = "quitButton";
            quitButton.Size = new System.Drawing.Size(121, 40);
            quitButton.TabIndex = 9;
            quitButton.Text = "Quit";
            quitButton.Click += new System.EventHandler(this.quitMenuitem_Click);
            // 
            // skuLabel
            // 
            skuLabel.Location = new System.Drawing.Point(67, 239);
            skuLabel.Name = "skuLabel";
            skuLabel.Size = new System.Drawing.Size(111, 30);
            skuLabel.Text = "1234567";
            // 
            // skuCaption
            // 
            skuCaption.BackColor = System.Drawing.Color.White;
            skuCaption.Location = new System.Drawing.Point(5, 239);
            skuCaption.Name = "skuCaption";
            skuCaption.Size = new System.Drawing.Size(65, 30);
            skuCaption.Text = "Sku:";
            // 
            // packCaption
            // 
            packCaption.Location = new System.Drawing.Point(355, 239);
            packCaption.Name = "packCaption";
            packCaption.Size = new System.Drawing.Size(77, 30);
            packCaption.Text = "Pack:";
            // 
            // packLabel
            // 
            packLabel.Location = new System.Drawing.Point(425, 239);
            packLabel.Name = "packLabel";
            packLabel.Size = new System.Drawing.Size(39, 30);
            packLabel.Text = "12";
            // 
            // smiLabel
            // 
            smiLabel.Location = new System.Drawing.Point(359, 209);
            smiLabel.Name = "smiLabel";
            smiLabel.Size = new System.Drawing.Size(116, 30);
            smiLabel.Text = "Reclaim:Y";
            // 
            // statusLabel
            // 
            statusLabel.Location = new System.Drawing.Point(266, 33);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(216, 30);
            statusLabel.Text = "Normal";
            statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // vendorLabel
            // 
            vendorLabel.Location = new System.Drawing.Point(5, 209);
            vendorLabel.Name = "vendorLabel";
            vendorLabel.Size = new System.Drawing.Size(344, 30);
            vendorLabel.Text = "Primary Vendor";
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(184, 239);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 30);
            label3.Text = "Cost:";
            // 
            // costLabel
            // 
            costLabel.Location = new System.Drawing.Point(260, 239);
            costLabel.Name = "costLabel";
            costLabel.Size = new System.Drawing.Size(89, 30);
            costLabel.Text = "999.99";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.White;
            label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label2.Location = new System.Drawing.Point(5, 370);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(177, 30);
            label2.Text = "Change On Hand";
            // 
            // plusCaseButton
            // 
            plusCaseButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            plusCaseButton.Location = new System.Drawing.Point(132, 402);
            plusCaseButton.Name = "plusCaseButton";
            plusCaseButton.Size = new System.Drawing.Size(52, 40);
            plusCaseButton.TabIndex = 36;
            plusCaseButton.Text = "+Cs";
            plusCaseButton.Click += new System.EventHandler(this.incCaseButton_Click);
            // 
            // minusCaseButton
            // 
            minusCaseButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            minusCaseButton.Location = new System.Drawing.Point(188, 402);
            minusCaseButton.Name = "minusCaseButton";
            minusCaseButton.Size = new System.Drawing.Size(52, 40);
            minusCaseButton.TabIndex = 37;
            minusCaseButton.Text = "-Cs";
            minusCaseButton.Click += new System.EventHandler(this.minusCaseButton_Click);
            // 
            // minusUnitButton
            // 
            minusUnitButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            minusUnitButton.Location = new System.Drawing.Point(188, 444);
            minusUnitButton.Name = "minusUnitButton";
            minusUnitButton.Size = new System.Drawing.Size(52, 40);
            minusUnitButton.TabIndex = 39;
            minusUnitButton.Text = "-U";
            minusUnitButton.Click += new System.EventHandler(this.minusUnitButton_Click);
            // 
            // plusUnitButton
            // 
            plusUnitButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            plusUnitButton.Location = new System.Drawing.Point(132, 444);
            plusUnitButton.Name = "plusUnitButton";
            plusUnitButton.Size = new System.Drawing.Size(52, 40);
            plusUnitButton.TabIndex = 38;
            plusUnitButton.Text = "+U";
            plusUnitButton.Click += new System.EventHandler(this.plusUnitButton_Click);
            // 
            // pnlMoreButtons
            // 
            pnlMoreButtons.Controls.Add(promotedSalesButton);
            pnlMoreButtons.Controls.Add(weeklySalesButton);
            pnlMoreButtons.Controls.Add(labelRequestButton);
            pnlMoreButtons.Controls.Add(searchButton);
            pnlMoreButtons.Location = new System.Drawing.Point(331, 351);
            pnlMoreButtons.Name = "pnlMoreButtons";
            pnlMoreButtons.Size = new System.Drawing.Size(151, 174);
            pnlMoreButtons.Visible = false;
            pnlMoreButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMoreButtons_Paint);
            // 
            // promotedSalesButton
            // 
            promotedSalesButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            promotedSalesButton.Location = new System.Drawing.Point(5, 46);
            promotedSalesButton.Name = "promotedSalesButton";
            promotedSalesButton.Size = new System.Drawing.Size(140, 40);
            promotedSalesButton.TabIndex = 33;
            promotedSalesButton.Text = "Promo. Sales";
            promotedSalesButton.Click += new System.EventHandler(this.promotedSalesButton_Click);
            // 
            // weeklySalesButton
            // 
            weeklySalesButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            weeklySalesButton.Location = new System.Drawing.Point(5, 5);
            weeklySalesButton.Name = "weeklySalesButton";
            weeklySalesButton.Size = new System.Drawing.Size(140, 40);
            weeklySalesButton.TabIndex = 32;
            weeklySalesButton.Text = "Weekly Sales";
            weeklySalesButton.Click += new System.EventHandler(this.weeklySalesMenuItem_Click);
            // 
            // labelRequestButton
            // 
            labelRequestButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            labelRequestButton.Location = new System.Drawing.Point(5, 87);
            labelRequestButton.Name = "labelRequestButton";
            labelRequestButton.Size = new System.Drawing.Size(140, 40);
            labelRequestButton.TabIndex = 31;
            labelRequestButton.Text = "Label";
            labelRequestButton.Click += new System.EventHandler(this.labelRequestMenuItem_Click);
            // 
            // updatePosButton
            // 
            updatePosButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            updatePosButton.Location = new System.Drawing.Point(120, 564);
            updatePosButton.Name = "updatePosButton";
            updatePosButton.Size = new System.Drawing.Size(125, 40);
            updatePosButton.TabIndex = 33;
            updatePosButton.Text = "Update POS";
            updatePosButton.Click += new System.EventHandler(this.updatePosButton_Click);
            // 
            // quickSignButton
            // 
            quickSignButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            quickSignButton.Location = new System.Drawing.Point(0, 525);
            quickSignButton.Name = "quickSignButton";
            quickSignButton.Size = new System.Drawing.Size(121, 40);
            quickSignButton.TabIndex = 60;
            quickSignButton.Tag = "QSign";
            quickSignButton.Text = "QSign";
            quickSignButton.Click += new System.EventHandler(this.quickSignButton_Click);
            // 
            // itemLocationLabel
            // 
            itemLocationLabel.BackColor = System.Drawing.Color.White;
            itemLocationLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            itemLocationLabel.ForeColor = System.Drawing.Color.Purple;
            itemLocationLabel.Location = new System.Drawing.Point(5, 273);
            itemLocationLabel.Name = "itemLocationLabel";
            itemLocationLabel.Size = new System.Drawing.Size(470, 56);
            itemLocationLabel.Text = "Seq: NNN Aisle: XX\r\nSet: Long Set Name Here";
            // 
            // currentOnHandLabel
            // 
            currentOnHandLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            currentOnHandLabel.Location = new System.Drawing.Point(121, 334);
            currentOnHandLabel.Name = "currentOnHandLabel";
            currentOnHandLabel.Size = new System.Drawing.Size(242, 30);
            currentOnHandLabel.Text = "99,999u (1000.0 cases)";
            // 
            // currentOnHandCaptionLabel
            // 
            currentOnHandCaptionLabel.BackColor = System.Drawing.Color.White;
            currentOnHandCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            currentOnHandCaptionLabel.Location = new System.Drawing.Point(5, 334);
            currentOnHandCaptionLabel.Name = "currentOnHandCaptionLabel";
            currentOnHandCaptionLabel.Size = new System.Drawing.Size(111, 30);
            currentOnHandCaptionLabel.Text = "On Hand:";
            // 
            // setCasesButton
            // 
            setCasesButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            setCasesButton.Location = new System.Drawing.Point(245, 402);
            setCasesButton.Name = "setCasesButton";
            setCasesButton.Size = new System.Drawing.Size(52, 40);
            setCasesButton.TabIndex = 106;
            setCasesButton.Text = "Cs";
            setCasesButton.Click += new System.EventHandler(this.setCasesButton_Click);
            // 
            // setUnitsButton
            // 
            setUnitsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            setUnitsButton.Location = new System.Drawing.Point(245, 444);
            setUnitsButton.Name = "setUnitsButton";
            setUnitsButton.Size = new System.Drawing.Size(52, 40);
            setUnitsButton.TabIndex = 107;
            setUnitsButton.Text = "U";
            setUnitsButton.Click += new System.EventHandler(this.setUnits_Click);
            // 
            // zeroQuantityButton
            // 
            zeroQuantityButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            zeroQuantityButton.Location = new System.Drawing.Point(120, 525);
            zeroQuantityButton.Name = "zeroQuantityButton";
            zeroQuantityButton.Size = new System.Drawing.Size(243, 40);
            zeroQuantityButton.TabIndex = 108;
            zeroQuantityButton.Text = "Zero On Hand Qty";
            zeroQuantityButton.Click += new System.EventHandler(this.zeroQuantityButton_Click);
            // 
            // qtyOnHandTextbox
            // 
            qtyOnHandTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            qtyOnHandTextbox.Location = new System.Drawing.Point(5, 403);
            qtyOnHandTextbox.MaxLength = 9;
            qtyOnHandTextbox.Name = "qtyOnHandTextbox";
            qtyOnHandTextbox.Size = new System.Drawing.Size(80, 38);
            qtyOnHandTextbox.TabIndex = 41;
            qtyOnHandTextbox.Text = "999999";
            qtyOnHandTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qtyOnHandTextbox_KeyDown);
            qtyOnHandTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qtyOnHandTextbox_KeyPress);
            // 
            // loadingPanel
            // 
            loadingPanel.BackColor = System.Drawing.Color.White;
            loadingPanel.Controls.Add(loadingLabel);
            loadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            loadingPanel.Enabled = false;
            loadingPanel.Location = new System.Drawing.Point(0, 0);
            loadingPanel.Name = "loadingPanel";
            loadingPanel.Size = new System.Drawing.Size(480, 604);
            // 
            // loadingLabel
            // 
            loadingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            loadingLabel.Location = new System.Drawing.Point(0, 194);
            loadingLabel.Name = "loadingLabel";
            loadingLabel.Size = new System.Drawing.Size(480, 102);
            loadingLabel.Text = "Loading...";
            loadingLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BackRoomForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(loadingPanel);
            this.Controls.Add(moreButton);
            this.Controls.Add(qtyOnHandTextbox);
            this.Controls.Add(pnlMoreButtons);
            this.Controls.Add(zeroQuantityButton);
            this.Controls.Add(setUnitsButton);
            this.Controls.Add(setCasesButton);
            this.Controls.Add(currentOnHandCaptionLabel);
            this.Controls.Add(currentOnHandLabel);
            this.Controls.Add(itemLocationLabel);
            this.Controls.Add(updatePosButton);
            this.Controls.Add(quickLabelButton);
            this.Controls.Add(quickSignButton);
            this.Controls.Add(minusUnitButton);
            this.Controls.Add(plusUnitButton);
            this.Controls.Add(minusCaseButton);
            this.Controls.Add(plusCaseButton);
            this.Controls.Add(label2);
            this.Controls.Add(costLabel);
            this.Controls.Add(label3);
            this.Controls.Add(statusLabel);
            this.Controls.Add(posValidLabel);
            this.Controls.Add(vendorLabel);
            this.Controls.Add(smiLabel);
            this.Controls.Add(packLabel);
            this.Controls.Add(packCaption);
            this.Controls.Add(skuCaption);
            this.Controls.Add(skuLabel);
            this.Controls.Add(quitButton);
            this.Controls.Add(clearButton);
            this.Controls.Add(messagePanel);
            this.Controls.Add(couponLabel);
            this.Controls.Add(upcLabel);
            this.Controls.Add(priceLabel);
            this.Controls.Add(sizeUomDeptLabel);
            this.Controls.Add(itemDescriptionLabel);
            this.Controls.Add(itemTextBox);
            this.Controls.Add(label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "BackRoomForm";
            this.Text = "BackRoom";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BackRoomForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackRoomForm_KeyDown);
            messagePanel.ResumeLayout(false);
            pnlMoreButtons.ResumeLayout(false);
            loadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion myForm

        /// <summary>
        /// Selecting the text first lets the next scan or typed entry replace the old item number
        /// instead of adding to it.
        /// </summary>
        private void FocusItem() {
            this.itemTextBox.SelectAll();
            this.itemTextBox.Focus();
        }

        /// <summary>
        /// Shows a status message and the wait cursor before a blocking service call; Update
        /// repaints the label immediately because the UI thread is busy until the call returns.
        /// </summary>
        private void SetWait(string message) {
            this.messageLabel.Text = message;
            this.messageLabel.Update();

            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Shows the result message and restores the normal cursor that SetWait replaced.
        /// </summary>
        private void SetReady(string message) {
            this.messageLabel.Text = message;
            this.messageLabel.Update();

            Cursor.Current = Cursors.Default;
        }

        private void SetReady() {
            this.SetReady("Ready.");
        }

        /// <summary>
        /// Loads the UPC in the item box from the item service and either marks it NOT ON FILE or
        /// fills every item label, enables the quantity buttons and primes the quantity box.
        /// </summary>
        private void GetItem() {
            this.SetWait("Loading Item");

            GetItemRequest req = new GetItemRequest();
            req.Upc = this.itemTextBox.Text;

            GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);

            // A response without a UPC counts as not found, just as a failed status does; the
            // labels are cleared first so no values from the previous item remain on screen.
            if (!resp.Status.Successful || resp.Item.Upc == null) {
                this.ClearItem();
                this.upcLabel.Text = WELVAVOUtils.ExpandUpc(this.itemTextBox.Text);
                this.itemDescriptionLabel.Text = "NOT ON FILE";
                this.messageLabel.Text = resp.Status.Message;
                this.SetReady(string.Format("{0} not on file", req.Upc));
                Utils.PlaySound("not.wav");

                this.FocusItem();
            } else {
                // The UPC shown here is formatted for display; callers strip the dashes again
                // before sending it back to the service.
                this.upcLabel.Text = Utils.FormatUpc(resp.Item.Upc);

                this.itemDescriptionLabel.Text = string.Format("{0} {1}", resp.Item.BrandName, resp.Item.ItemDescription);
                this.sizeUomDeptLabel.Text = string.Format("{0:n3}{1}, {3}[{2}]", resp.Item.ProductSize, resp.Item.Uom, resp.Item.DepartmentId, resp.Item.DepartmentName);
                this.statusLabel.Text = string.Format("{0}", resp.Item.ProductStatusDescription);
                // Any product status other than "1", with surrounding spaces removed, is shown in
                // bold red.
                if (resp.Item.ProductStatus.Trim() != "1") {
                    this.statusLabel.ForeColor = Color.Red;
                    this.statusLabel.Font = this._boldFont;
                } else {
                    this.statusLabel.ForeColor = Color.Black;
                    this.statusLabel.Font = this._normalFont;
                }
                this.statusLabel.Visible = true;

                // Only the last seven characters of a longer supplier sku are shown; for
                // "123456789" the label reads "3456789".
                if (resp.Item.PrimarySupplierSku.Length > 7)
                    this.skuLabel.Text = resp.Item.PrimarySupplierSku.Substring(resp.Item.PrimarySupplierSku.Length - 7);
                else
                    this.skuLabel.Text = resp.Item.PrimarySupplierSku;
                this.costLabel.Text = string.Format("{0:n2}", resp.Item.PrimarySupplierCaseCost);
                this.label3.Visible = true;
                this.skuCaption.Visible = true;
                this.packLabel.Text = resp.Item.PrimarySupplierPack.ToString("n0");
                this.packCaption.Visible = true;

                // The button text is its Tag plus an asterisk when the item already has a label
                // request date, and just the Tag otherwise; keeping the base text in Tag lets the
                // asterisk be added and removed without building on itself.
                if (resp.Item.LabelRequestDate != DateTime.MinValue)
                    this.quickLabelButton.Text = this.quickLabelButton.Tag + "*";
                else
                    this.quickLabelButton.Text = (string) this.quickLabelButton.Tag;

                string priceTag;

                // A deal quantity of 0 or 1 means the normal price is a unit price; otherwise the
                // price covers the whole deal, so a price of 5.00 for a deal of 2 gives a unit
                // price of 2.50.
                if (resp.Item.NormalDealQty < 2)
                    this._normalUnitPrice = resp.Item.NormalPrice;
                else
                    this._normalUnitPrice = resp.Item.NormalPrice / resp.Item.NormalDealQty;

                // Prices are written as quantity/price for multi-unit deals, so a 2-for-5.00
                // normal price reads "Normal-2/5.00" and a single-unit price of 1.99 reads
                // "Normal-1.99".
                if (resp.Item.NormalDealQty < 2)
                    priceTag = string.Format("Normal-{0:n2}", resp.Item.NormalPrice);
                else
                    priceTag = string.Format("Normal-{1}/{0:n2}", resp.Item.NormalPrice, resp.Item.NormalDealQty);

                string currentDealDesc = null;
                if (resp.Item.CurrentDealQty < 2)
                    currentDealDesc = string.Format("Current-{0:n2}", resp.Item.CurrentPrice);
                else
                    currentDealDesc = string.Format("Current-{1}/{0:n2}", resp.Item.CurrentPrice, resp.Item.CurrentDealQty);

                // The price line turns red whenever the current price differs from the normal
                // price.
                if (resp.Item.NormalPrice != resp.Item.CurrentPrice)
                    this.priceLabel.ForeColor = Color.Red;
                else
                    this.priceLabel.ForeColor = Color.Black;
                this.priceLabel.Text = string.Format("{0}  {1}", priceTag, currentDealDesc);

                if (resp.Item.PosValid) {
                    this.posValidLabel.Text = "PV:Yes";
                    this.posValidLabel.ForeColor = Color.Black;
                    this.posValidLabel.Font = this._normalFont;
                } else {
                    this.posValidLabel.Text = "PV:No";
                    this.posValidLabel.ForeColor = Color.Red;
                    this.posValidLabel.Font = this._boldFont;
                }
                this.posValidLabel.Visible = true;

                // The coupon line shows only the last five characters of the coupon UPC, followed
                // by its price method, deal quantity and price in currency format.
                if (resp.Item.CouponUpc != null && resp.Item.CouponUpc != "") {
                    string couponTag = string.Format("Coup:{0}, {1}, Qty {2}, {3}",
                        resp.Item.CouponUpc.Substring(resp.Item.CouponUpc.Length - 5, 5),
                        resp.Item.CouponPriceMethod,
                        resp.Item.CouponDealQty,
                        resp.Item.CouponPrice.ToString("C2"));
                    this.couponLabel.Text = couponTag;
                } else {
                    this.couponLabel.Text = "";
                }

                this.vendorLabel.Text = resp.Item.PrimarySupplierName;
                this.smiLabel.Text = string.Format("Reclaim:{0}", resp.Item.PrimarySupplierSmiFlag);
                this.smiLabel.Visible = true;

                // This must follow the packLabel assignment above, because SetCurrentOnHandQty
                // reads the pack size back from that label to work out the case count.
                this.SetCurrentOnHandQty(resp.Item.OnHandQuantity);

                // The format puts the sequence first even though it is the third argument; a
                // sequence of 0 means no location is assigned.
                if (resp.Item.LocationItemSeq != 0)
                    this.itemLocationLabel.Text = string.Format("Seq: {2}  Aisle: {0}\r\nSet: {1}", resp.Item.LocationGroupName, resp.Item.LocationName, resp.Item.LocationItemSeq);
                else
                    this.itemLocationLabel.Text = "(Location Not Assigned)";
                
                this.plusCaseButton.Enabled = true;
                this.plusUnitButton.Enabled = true;
                this.minusCaseButton.Enabled = true;
                this.minusUnitButton.Enabled = true;
                this.zeroQuantityButton.Enabled = true;
                this.setCasesButton.Enabled = true;
                this.setUnitsButton.Enabled = true;

                // The quantity box is primed with 1 and focused, so pressing Enter right after a
                // scan adds one case (see qtyOnHandTextbox_KeyPress).
                this.qtyOnHandTextbox.Text = "1";
                Utils.FocusTextbox(this.qtyOnHandTextbox);

                this.SetReady(resp.Status.Message);
                Utils.PlaySound("default.wav");
            }
        }

        /// <summary>
        /// Caches the count as the base for later saves and shows it in units and cases. The pack
        /// size comes from packLabel, and an empty or zero pack becomes 1 so the division always
        /// has a divisor; 30 units with a pack of 12 reads "30.00u (2.5cs)".
        /// </summary>
        private void SetCurrentOnHandQty(int quantity) {
            decimal packQty = new decimal(0);
            if (packLabel.Text.Trim() != "")
                packQty = decimal.Parse(packLabel.Text);
            if (packQty == new decimal(0))
                packQty = new decimal(1);

            this._currentOnHandQuantity = quantity;

            // Zero or a negative count shows "0.0" on white, while a positive count is shown on a
            // red background.
            if (quantity > 0) {
                this.currentOnHandLabel.Text = string.Format("{0:n2}u ({1:n1}cs)", quantity, (decimal)(quantity) / packQty);
                this.currentOnHandLabel.ForeColor = Color.White;
                this.currentOnHandLabel.BackColor = Color.Red;
            } else {
                this.currentOnHandLabel.Text = "0.0";
                this.currentOnHandLabel.ForeColor = Color.Black;
                this.currentOnHandLabel.BackColor = Color.White;
            }

            if (!this.currentOnHandLabel.Visible)
                this.currentOnHandLabel.Visible = true;
            if (!this.currentOnHandCaptionLabel.Visible)
                this.currentOnHandCaptionLabel.Visible = true;
        }

        /// <summary>
        /// Empties the item labels, hides the captions and disables every quantity button. Emptying
        /// upcLabel and packLabel is what makes SaveItem and the request buttons refuse to act
        /// until an item is loaded again.
        /// </summary>
        private void ClearItem() {
            this.label3.Visible = false;
            this.costLabel.Text = "";
            this.vendorLabel.Text = "";
            this.smiLabel.Text = "";
            this.skuLabel.Text = "";
            this.packLabel.Text = "";
            this.upcLabel.Text = "";
            this.itemDescriptionLabel.Text = "";
            this.sizeUomDeptLabel.Text = "";
            this.priceLabel.Text = "";
            this.couponLabel.Text = "";
            this.qtyOnHandTextbox.Text = "";
            this.currentOnHandLabel.Text = "";
            this.currentOnHandLabel.BackColor = Color.White;
            this.itemLocationLabel.Text = "";
            this.skuCaption.Visible = false;
            this.packCaption.Visible = false;
            this.posValidLabel.Visible = false;
            this.smiLabel.Visible = false;
            this.statusLabel.Visible = false;
            this.currentOnHandCaptionLabel.Visible = false;
            this.plusCaseButton.Enabled = false;
            this.plusUnitButton.Enabled = false;
            this.minusCaseButton.Enabled = false;
            this.minusUnitButton.Enabled = false;
            this.setCasesButton.Enabled = false;
            this.setUnitsButton.Enabled = false;
            this.zeroQuantityButton.Enabled = false;
        }

        /// <summary>
        /// How SaveItem combines the entered quantity with the cached count: increments and
        /// decrements change it, the Set modes replace it, and the Case modes multiply by the pack
        /// size.
        /// </summary>
        private enum SaveMode {
            IncrementCases, DecrementCases, SetCases,
            IncrementUnits, DecrementUnits, SetUnits,
            ZeroQuantity
        }

        /// <summary>
        /// Computes the new unit count from the cached on-hand count, the quantity box and the pack
        /// size, sends it to UpdateQtyOnHand and refreshes the cached count only when the service
        /// reports success.
        /// </summary>
        private void SaveItem(SaveMode saveMode) {
            // Commas are removed so a typed "1,200" parses as 1200; an empty box is rejected
            // before any parsing.
            string qtyOnHand = this.qtyOnHandTextbox.Text.Replace(",","").Trim();
            if (qtyOnHand == string.Empty) {
                MessageBox.Show("Invalid quantity.", "BackRoom", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                Utils.FocusTextbox(this.qtyOnHandTextbox);
                return;
            }
            
            // An empty UPC or pack label means no item is loaded, as after ClearItem or a
            // not-on-file lookup, so nothing is sent.
            if (this.upcLabel.Text.Trim() == string.Empty || this.packLabel.Text.Trim() == string.Empty) {
                MessageBox.Show("Invalid item.", "BackRoom", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                Utils.FocusTextbox(this.itemTextBox);
                return;
            }
            
            SetWait("Saving data...");

            UpdateQtyOnHandRequest req = new UpdateQtyOnHandRequest();
            // The UPC is taken from the label of the loaded item, with the display dashes removed,
            // so edits to the entry box do not redirect the update.
            req.Upc = this.upcLabel.Text.Replace("-", "");

            // Key filtering lets only digits into the quantity box, and its MaxLength of 9 keeps
            // the value below the int limit for int.Parse.
            int quantity = int.Parse(qtyOnHand);
            int caseQuantity = int.Parse(packLabel.Text);

            // Worked cases with a cached count of 30, a quantity of 2 and a pack of 12:
            // IncrementCases gives 54, DecrementCases gives 6, SetCases gives 24, IncrementUnits
            // gives 32 and SetUnits gives 2.
            req.Units = _currentOnHandQuantity;
            switch (saveMode) {
                case SaveMode.IncrementUnits:
                    req.Units = req.Units + quantity;
                    break;
                case SaveMode.DecrementUnits:
                    req.Units = req.Units - quantity;
                    break;
                case SaveMode.SetUnits:
                    req.Units = quantity;
                    break;
                case SaveMode.IncrementCases:
                    req.Units = req.Units + (quantity * caseQuantity);
                    break;
                case SaveMode.DecrementCases:
                    req.Units = req.Units - (quantity * caseQuantity);
                    break;
                case SaveMode.SetCases:
                    req.Units = (quantity * caseQuantity);
                    break;
                case SaveMode.ZeroQuantity:
                    req.Units = 0;
                    break;
            }

            // A decrement past zero is clamped, so 30 units minus 3 cases of 12 sends 0 instead of
            // -6.
            if (req.Units < 0)
                req.Units = 0;

            // With the XML serializer's Specified pattern, Units is sent only when this flag is
            // true, so it has to be set even when the count is 0.
            req.UnitsSpecified = true;

            ResponseStatus resp = WebRefHelper.ItemService.UpdateQtyOnHand(req);
            this.SetReady(resp.Message);

            // The display and cache take the requested units only when the update succeeded.
            if (resp.Successful)
                this.SetCurrentOnHandQty(req.Units);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        /// <summary>
        /// Backspace is let through unchanged; Enter or Tab starts a lookup, and any other
        /// non-digit key is discarded.
        /// </summary>
        private void itemTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == 8) {
                return; 
            }

            if (e.KeyChar == '\r' || e.KeyChar == '\t') {
                Cursor.Current = Cursors.WaitCursor;

                // This is handling both the scanning of a 6 digit sku as well as someone typing one in.
                // A scanned Code 128 barcode is decoded in OnDecode().
                if (this.itemTextBox.Text.Length == 6) {
                    GetItemRequest req = new GetItemRequest();
                    req.Sku = this.itemTextBox.Text;

                    GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);

                    // For duplicate skus the item is reloaded only when the dialog returns OK,
                    // from whatever the item box holds by then; a cancelled choice leaves the form
                    // as it was.
                    if (resp.Status.Successful && resp.DuplicateSkuCount > 1) {
                        string title = string.Format("Choose item for sku {0}", req.Sku);
                        ChooseItemForm dlg = new ChooseItemForm(resp.DuplicateSkus, this, title);
                        DialogResult status = CydeRex.Lib.Dialogs.ShowDialog(dlg, true);
                        // Since we could have chosen an item other than the one that was scanned,
                        // exit before GetItem() is called below.
                        if (status == DialogResult.OK)
                            this.GetItem();
                        return;
                    }

                    if (resp.Status.Successful && resp.DuplicateSkuCount == 0) {
                        this.itemTextBox.Text = resp.Upc;
                    }
                }
                
                GetItem();
                // Enter and Tab are consumed here, and the digit check below also marks them
                // handled, so neither key reaches the text box.
                e.Handled = true;
            }
            
            if (e.KeyChar < '0' || e.KeyChar > '9') {
                e.Handled = true;
            }
        }

        private void refreshButton_Click(object sender, System.EventArgs e) {
            this.GetItem();
        }

        private void ShowServer() {
            // The server name shown in the status bar is read from the shared configuration file
            // each time this runs.
            SimpleConfig config = new SimpleConfig(Utils.SharedConfigFile);
            this.serverLabel.Text = config.GetString("Server");
        }

        private static void HandleQuit() {
            Application.Exit();
        }

        private void quitMenuitem_Click(object sender, System.EventArgs e) {
            HandleQuit();
        }

        private void searchMenuitem_Click(object sender, System.EventArgs e) {
            this.pnlMoreButtons.Visible = false;

            // The search dialog is created on first use and kept in _searchForm, so later searches
            // show the same instance.
            if (this._searchForm == null)
                this._searchForm = new ItemSearchForm(this);

            CydeRex.Lib.Dialogs.ShowDialog(this._searchForm, false);
            Utils.FocusTextbox(this.itemTextBox);
        }

        /// <summary>
        /// Sends a label request for the loaded UPC with its display dashes removed; only success
        /// gives feedback, as a sound, and a failure is silent.
        /// </summary>
        private void quickLabelButton_Click(object sender, System.EventArgs e) {
            if (this.upcLabel.Text == "")
                return;

            LabelRequestRequest request = new LabelRequestRequest();
            request.Upc = this.upcLabel.Text.Replace("-", "");
            request.UserId = WebRefHelper.CurrentUserId;

            LabelRequestResponse response = WebRefHelper.ItemService.RequestLabel(request);
            if (response.Successful)
                Utils.PlaySound("Default.wav");
        }

        /// <summary>
        /// Ten clicks of Clear on an empty item box, counted over time and not only in a row, offer
        /// to log a test error. OK divides by a variable holding zero, which raises a
        /// DivideByZeroException at run time; the counter goes back to 0 as soon as it reaches 10.
        /// </summary>
        private void clearMenuitem_Click(object sender, System.EventArgs e) {
            if (this.itemTextBox.Text == "") {
                ++this._clearWhenEmptyCount;
                if (this._clearWhenEmptyCount == 10) {
                    this._clearWhenEmptyCount = 0;
                    DialogResult response = MessageBox.Show("Log a test error?", "Error Test", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (response == DialogResult.OK) {
                        int one = 1;
                        int zero = 0;
                        int error = one / zero;
                    }
                }
            }
            // The item is cleared on every click, whether or not the test prompt appeared.
            ClearItem();
            this.itemTextBox.Text = "";
            this.itemTextBox.Focus();
        }

        private void setServerMenuitem_Click(object sender, System.EventArgs e) {
            ShowServer();
        }

        /// <summary>
        /// Toggles the extra-buttons panel; closing it returns focus to the item box for the next
        /// entry.
        /// </summary>
        private void moreButton_Click(object sender, System.EventArgs e) {
            this.pnlMoreButtons.Visible = !this.pnlMoreButtons.Visible;
            if (!this.pnlMoreButtons.Visible)
                Utils.FocusTextbox(this.itemTextBox);
        }

        /// <summary>
        /// The panel closes before the UPC check, so a click with no item loaded still hides it.
        /// </summary>
        private void weeklySalesMenuItem_Click(object sender, System.EventArgs e) {
            this.pnlMoreButtons.Visible = false;

            if (this.upcLabel.Text == "")
                return;

            Cursor.Current = Cursors.WaitCursor;

            // The dialog receives the dash-free UPC and the description and size text as they
            // currently appear on screen.
            WeeklyItemSalesForm f = new WeeklyItemSalesForm(this.upcLabel.Text.Replace("-", ""), this.itemDescriptionLabel.Text, this.sizeUomDeptLabel.Text);
            CydeRex.Lib.Dialogs.ShowDialog(f, true);
            
            Utils.FocusTextbox(this.itemTextBox);
        }

        private void promotedSalesButton_Click(object sender, System.EventArgs e) {
            this.pnlMoreButtons.Visible = false;

            if (this.upcLabel.Text == "")
                return;

            Cursor.Current = Cursors.WaitCursor;

            ItemSalesForm f = new ItemSalesForm(this.upcLabel.Text.Replace("-", ""));
            CydeRex.Lib.Dialogs.ShowDialog(f, true);
            
            Utils.FocusTextbox(this.itemTextBox);
        }

        /// <summary>
        /// Selecting all on focus lets a new entry overwrite the previous item number.
        /// </summary>
        private void itemTextBox_GotFocus(object sender, EventArgs e) {
            this.itemTextBox.SelectAll();
        }

        /// <summary>
        /// Each quantity button saves through SaveItem with its own mode and then returns focus to
        /// the quantity box for the next entry.
        /// </summary>
        private void plusUnitButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.IncrementUnits);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        private void minusUnitButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.DecrementUnits);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        private void incCaseButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.IncrementCases);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        private void minusCaseButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.DecrementCases);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        private void setCasesButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.SetCases);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        private void setUnits_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.SetUnits);
            Utils.FocusTextbox(this.qtyOnHandTextbox);
        }

        /// <summary>
        /// Zeroing ignores the quantity box and sends 0, but SaveItem still rejects an empty box
        /// before it gets that far.
        /// </summary>
        private void zeroQuantityButton_Click(object sender, System.EventArgs e) {
            this.SaveItem(SaveMode.ZeroQuantity);
        }

        private void labelRequestMenuItem_Click(object sender, System.EventArgs e) {
            this.pnlMoreButtons.Visible = false;

            // The dialog is given this form and the UPC with its dashes removed.
            LabelRequestForm f = new LabelRequestForm(this, this.upcLabel.Text.Replace("-", ""));
            CydeRex.Lib.Dialogs.ShowDialog(f, true);

            Utils.FocusTextbox(this.itemTextBox);
        }

        private void updatePosButton_Click(object sender, System.EventArgs e) {
            if (this.upcLabel.Text == "")
                return;

            // The UPC is sent with its dashes removed, and posValidLabel is passed in along with
            // it.
            UIOperations.SendItemToPos(this.upcLabel.Text.Replace("-",""), "HH BackRoom", this.posValidLabel);
        }

        /// <summary>
        /// Builds the same request as quickLabelButton_Click but sends it to RequestSign; only
        /// success gives feedback, as a sound.
        /// </summary>
        private void quickSignButton_Click(object sender, System.EventArgs e) {
            if (this.upcLabel.Text == "")
                return;

            LabelRequestRequest request = new LabelRequestRequest();
            request.Upc = this.upcLabel.Text.Replace("-", "");
            request.UserId = WebRefHelper.CurrentUserId;

            LabelRequestResponse response = WebRefHelper.ItemService.RequestSign(request);
            if (response.Successful)
                Utils.PlaySound("Default.wav");
        }

        /// <summary>
        /// Escape handling from IEscKey quits the whole application through Application.Exit.
        /// </summary>
        public void HandleEscKey() {
            HandleQuit();
        }

        /// <summary>
        /// Lets another form load an item by putting its UPC in the item box and running the usual
        /// GetItem lookup.
        /// </summary>
        public void SetUpc(string upc) {
            this.itemTextBox.Text = upc;
            this.GetItem();
        }

        /// <summary>
        /// Enter in the quantity box adds that many cases, the default action after a scan;
        /// backspace is let through, and all other non-digit keys are discarded.
        /// </summary>
        private void qtyOnHandTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == 8) {
                return;
            }

            if (e.KeyChar == '\r') {
                this.SaveItem(SaveMode.IncrementCases);
                e.Handled = true;
            } else if (e.KeyChar < '0' || e.KeyChar > '9') {
                e.Handled = true;
            }
        }

        private void qtyOnHandTextbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        }

        /// <summary>
        /// Draws a one-pixel black border around the extra-buttons panel; the width and height are
        /// reduced by one because DrawRectangle puts the right and bottom edges at x + width and y
        /// + height, which would fall just outside the panel.
        /// </summary>
        private void pnlMoreButtons_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Pen drawpen = new Pen(Color.Black);
            Rectangle rect = new Rectangle(0, 0, this.pnlMoreButtons.Width - 1, this.pnlMoreButtons.Height - 1);
            e.Graphics.DrawRectangle(drawpen, rect);
        }
    }
}
