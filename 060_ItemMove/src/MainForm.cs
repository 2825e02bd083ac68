/*
 * Looks up one product on the store server by UPC and fills the screen with its item, price,
 * coupon, supplier and location details, plus sales quantities for this year and last year. A UPC
 * can be typed and confirmed with Enter or Go, passed in through SetUpc, or scanned. Most of these
 * paths end in RefreshMovement, which builds the request, calls the item service and either blanks
 * the labels on failure or fills them. A custom date range, kept in three fields and set through a
 * dialog, is sent with every later lookup. Load shows a covering panel, logs in and ends the
 * process if login fails. The scanner is connected only while the form is active, and the Print
 * key starts a scan.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using NLog;

using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMove 
{
    // Main form for this application
    public class MainForm : System.Windows.Forms.Form, IItemSearch, IEscKey, IDecoding
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.Label itemDescriptionLabel;
        private System.Windows.Forms.Label sizeUomLabel;
        private System.Windows.Forms.Label posValidLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.ListView valuesListview;
        private System.Windows.Forms.Label firstSaleLabel;
        private System.Windows.Forms.Label upcLabel;
        private System.Windows.Forms.TextBox itemTextBox;
        private System.Windows.Forms.Label couponLabel;
        private System.Windows.Forms.Panel messagePanel;
        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Button quitButton;
        private System.Windows.Forms.ColumnHeader Value;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label supplierLabel;
        private System.Windows.Forms.Label supplierLabel2;
        private System.Windows.Forms.Label statusLabel;
        /// <summary>
        /// Created on first use and kept, so each later Search reopens the same form instance.
        /// </summary>
        private ItemSearchForm _searchForm = null;
        private System.Windows.Forms.Button customDateButton;
        private System.Windows.Forms.Label customDateRangeLabel;
        private System.Windows.Forms.Button quickLabelButton;
        private System.Windows.Forms.Label itemLocationLabel;
        private System.Windows.Forms.Label lastSaleLabel;
        /// <summary>
        /// When false, the two dates below are ignored by RefreshMovement and offered to no dialog;
        /// customDateButton_Click sets all three together.
        /// </summary>
        private bool _customDatesRangeActive = false;
        private DateTime _customStartDate;
        private DateTime _customEndDate;
        private System.Windows.Forms.Panel loadingPanel;
        private System.Windows.Forms.Label loadingLabel;

        /// <summary>
        /// Starts true because InitializeComponent already subscribes MainForm_KeyDown; HookKeyDown
        /// and UnhookKeyDown test it so the handler is never attached twice.
        /// </summary>
        private bool _keyDownHooked = true;

        // Constructor
        public MainForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_searchForm != null) _searchForm = null;
        }

        #region "MainForm Initialize Component"
        /// <summary>
        /// The loading panel is docked to fill the whole client area, so it hides every other
        /// control until MainForm_Load hides it; the listview rows and label texts set here are
        /// placeholders that Load clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.refreshButton = new System.Windows.Forms.Button();
            this.itemDescriptionLabel = new System.Windows.Forms.Label();
            this.sizeUomLabel = new System.Windows.Forms.Label();
            this.posValidLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.valuesListview = new System.Windows.Forms.ListView();
            this.Value = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.firstSaleLabel = new System.Windows.Forms.Label();
            this.upcLabel = new System.Windows.Forms.Label();
            this.itemTextBox = new System.Windows.Forms.TextBox();
            this.couponLabel = new System.Windows.Forms.Label();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.serverLabel = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.searchButton = new System.Windows.Forms.Button();
            this.quitButton = new System.Windows.Forms.Button();
            this.supplierLabel = new System.Windows.Forms.Label();
            this.supplierLabel2 = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.customDateButton = new System.Windows.Forms.Button();
            this.customDateRangeLabel = new System.Windows.Forms.Label();
            this.quickLabelButton = new System.Windows.Forms.Button();
            this.itemLocationLabel = new System.Windows.Forms.Label();
            this.lastSaleLabel = new System.Windows.Forms.Label();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.messagePanel.SuspendLayout();
            this.loadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 27);
            this.label1.Text = "Item:";
            // 
            // refreshButton
            // 
            this.refreshButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.refreshButton.Location = new System.Drawing.Point(398, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(81, 38);
            this.refreshButton.TabIndex = 12;
            this.refreshButton.Text = "Go";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // itemDescriptionLabel
            // 
            this.itemDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.itemDescriptionLabel.Location = new System.Drawing.Point(0, 71);
            this.itemDescriptionLabel.Name = "itemDescriptionLabel";
            this.itemDescriptionLabel.Size = new System.Drawing.Size(477, 27);
            this.itemDescriptionLabel.Text = "Item Description";
            // 
            // sizeUomLabel
            // 
            this.sizeUomLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.sizeUomLabel.Location = new System.Drawing.Point(2, 98);
            this.sizeUomLabel.Name = "sizeUomLabel";
            this.sizeUomLabel.Size = new System.Drawing.Size(478, 27);
            this.sizeUomLabel.Text = "Size/Uom Dept Name (##)";
            // 
            // posValidLabel
            // 
            this.posValidLabel.Location = new System.Drawing.Point(390, 44);
            this.posValidLabel.Name = "posValidLabel";
            this.posValidLabel.Size = new System.Drawing.Size(91, 27);
            this.posValidLabel.Text = "PV:YES";
            this.posValidLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // priceLabel
            // 
            this.priceLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.priceLabel.Location = new System.Drawing.Point(3, 125);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(125, 54);
            this.priceLabel.Text = "N-1/99.99 C-1/99.99";
            // 
            // valuesListview
            // 
            this.valuesListview.Columns.Add(this.Value);
            this.valuesListview.Columns.Add(this.columnHeader1);
            this.valuesListview.Columns.Add(this.columnHeader2);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem();
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem();
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem();
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem();
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem();
            listViewItem1.Text = "Today";
            listViewItem1.SubItems.Add("");
            listViewItem1.SubItems.Add("");
            listViewItem2.Text = "Yesterday";
            listViewItem3.Text = "Week";
            listViewItem4.Text = "Month";
            listViewItem5.Text = "Year";
            this.valuesListview.Items.Add(listViewItem1);
            this.valuesListview.Items.Add(listViewItem2);
            this.valuesListview.Items.Add(listViewItem3);
            this.valuesListview.Items.Add(listViewItem4);
            this.valuesListview.Items.Add(listViewItem5);
            this.valuesListview.Location = new System.Drawing.Point(0, 263);
            this.valuesListview.Name = "valuesListview";
            this.valuesListview.Size = new System.Drawing.Size(480, 196);
            this.valuesListview.TabIndex = 2;
            this.valuesListview.View = System.Windows.Forms.View.Details;
            // 
            // Value
            // 
            this.Value.Text = "";
            this.Value.Width = 120;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "This Year";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 165;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "LastYear";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 165;
            // 
            // firstSaleLabel
            // 
            this.firstSaleLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.firstSaleLabel.Location = new System.Drawing.Point(2, 462);
            this.firstSaleLabel.Name = "firstSaleLabel";
            this.firstSaleLabel.Size = new System.Drawing.Size(240, 27);
            this.firstSaleLabel.Text = "First: Fri. 12/12/2008";
            // 
            // upcLabel
            // 
            this.upcLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.upcLabel.Location = new System.Drawing.Point(0, 44);
            this.upcLabel.Name = "upcLabel";
            this.upcLabel.Size = new System.Drawing.Size(181, 27);
            this.upcLabel.Text = "000-11213-00750";
            // 
            // itemTextBox
            // 
            this.itemTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.itemTextBox.Location = new System.Drawing.Point(71, 3);
            this.itemTextBox.Name = "itemTextBox";
            this.itemTextBox.Size = new System.Drawing.Size(321, 38);
            this.itemTextBox.TabIndex = 11;
            this.itemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.itemTextBox_KeyPress);
            // 
            // couponLabel
            // 
            this.couponLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.couponLabel.ForeColor = System.Drawing.Color.Red;
            this.couponLabel.Location = new System.Drawing.Point(162, 125);
            this.couponLabel.Name = "couponLabel";
            this.couponLabel.Size = new System.Drawing.Size(315, 27);
            this.couponLabel.Text = "Cp 01010,E, Qty1, 1.00";
            // 
            // messagePanel
            // 
            this.messagePanel.BackColor = System.Drawing.Color.DimGray;
            this.messagePanel.Controls.Add(this.serverLabel);
            this.messagePanel.Controls.Add(this.messageLabel);
            this.messagePanel.Location = new System.Drawing.Point(1, 524);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(480, 40);
            // 
            // serverLabel
            // 
            this.serverLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.serverLabel.ForeColor = System.Drawing.Color.White;
            this.serverLabel.Location = new System.Drawing.Point(326, 0);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(153, 33);
            this.serverLabel.Text = "server";
            this.serverLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.messageLabel.ForeColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(0, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(325, 33);
            this.messageLabel.Text = "Ready.";
            // 
            // searchButton
            // 
            this.searchButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.searchButton.Location = new System.Drawing.Point(0, 565);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(120, 40);
            this.searchButton.TabIndex = 9;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchMenuItem_Click);
            // 
            // quitButton
            // 
            this.quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quitButton.Location = new System.Drawing.Point(390, 565);
            this.quitButton.Name = "quitButton";
            this.quitButton.Size = new System.Drawing.Size(90, 40);
            this.quitButton.TabIndex = 6;
            this.quitButton.Text = "Quit";
            this.quitButton.Click += new System.EventHandler(this.quitMenuItem_Click);
            // 
            // supplierLabel
            // 
            this.supplierLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.supplierLabel.Location = new System.Drawing.Point(0, 179);
            this.supplierLabel.Name = "supplierLabel";
            this.supplierLabel.Size = new System.Drawing.Size(474, 27);
            this.supplierLabel.Text = "SupplierId and Name";
            // 
            // supplierLabel2
            // 
            this.supplierLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.supplierLabel2.Location = new System.Drawing.Point(2, 206);
            this.supplierLabel2.Name = "supplierLabel2";
            this.supplierLabel2.Size = new System.Drawing.Size(478, 27);
            this.supplierLabel2.Text = "Pack:XX Case:XX.XX Unit:XX.XX SKU:0000000";
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusLabel.Location = new System.Drawing.Point(184, 44);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(207, 27);
            this.statusLabel.Text = "Status";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // customDateButton
            // 
            this.customDateButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.customDateButton.Location = new System.Drawing.Point(238, 565);
            this.customDateButton.Name = "customDateButton";
            this.customDateButton.Size = new System.Drawing.Size(153, 40);
            this.customDateButton.TabIndex = 20;
            this.customDateButton.Text = "Custom Dates";
            this.customDateButton.Click += new System.EventHandler(this.customDateButton_Click);
            // 
            // customDateRangeLabel
            // 
            this.customDateRangeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.customDateRangeLabel.Location = new System.Drawing.Point(2, 491);
            this.customDateRangeLabel.Name = "customDateRangeLabel";
            this.customDateRangeLabel.Size = new System.Drawing.Size(477, 27);
            this.customDateRangeLabel.Text = "Custom Dates: 99,999.99 (sales $99,999.99)";
            // 
            // quickLabelButton
            // 
            this.quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickLabelButton.Location = new System.Drawing.Point(119, 565);
            this.quickLabelButton.Name = "quickLabelButton";
            this.quickLabelButton.Size = new System.Drawing.Size(120, 40);
            this.quickLabelButton.TabIndex = 33;
            this.quickLabelButton.Text = "QLabel";
            this.quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
            // 
            // itemLocationLabel
            // 
            this.itemLocationLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.itemLocationLabel.ForeColor = System.Drawing.Color.Purple;
            this.itemLocationLabel.Location = new System.Drawing.Point(2, 233);
            this.itemLocationLabel.Name = "itemLocationLabel";
            this.itemLocationLabel.Size = new System.Drawing.Size(475, 27);
            this.itemLocationLabel.Text = "Seq: NNN  Aisle: XX\r\nSet: Long Set Name Here\r\n";
            // 
            // lastSaleLabel
            // 
            this.lastSaleLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lastSaleLabel.Location = new System.Drawing.Point(240, 462);
            this.lastSaleLabel.Name = "lastSaleLabel";
            this.lastSaleLabel.Size = new System.Drawing.Size(240, 27);
            this.lastSaleLabel.Text = "Last: Fri. 12/12/2008";
            // 
            // loadingPanel
            // 
            this.loadingPanel.BackColor = System.Drawing.Color.White;
            this.loadingPanel.Controls.Add(this.loadingLabel);
            this.loadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingPanel.Enabled = false;
            this.loadingPanel.Location = new System.Drawing.Point(0, 0);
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
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.lastSaleLabel);
            this.Controls.Add(this.itemLocationLabel);
            this.Controls.Add(this.quickLabelButton);
            this.Controls.Add(this.customDateRangeLabel);
            this.Controls.Add(this.customDateButton);
            this.Controls.Add(this.posValidLabel);
            this.Controls.Add(this.couponLabel);
            this.Controls.Add(this.valuesListview);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.supplierLabel2);
            this.Controls.Add(this.supplierLabel);
            this.Controls.Add(this.quitButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.messagePanel);
            this.Controls.Add(this.itemTextBox);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.upcLabel);
            this.Controls.Add(this.firstSaleLabel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.sizeUomLabel);
            this.Controls.Add(this.itemDescriptionLabel);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Item Movement";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.GotFocus += new System.EventHandler(this.MainForm_GotFocus);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.messagePanel.ResumeLayout(false);
            this.loadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Lets another caller supply a UPC; the text goes through RefreshMovement exactly as if it
        /// had been typed and confirmed.
        /// </summary>
        public void SetUpc(string upc)
        {
            itemTextBox.Text = upc;
            RefreshMovement();
        }
        #endregion

        #region "Private Methods"
        private void FocusItem()
        {	
            // Selecting the text before focusing means the next keystroke or scan replaces the old
            // UPC instead of appending to it.
            itemTextBox.SelectAll();
            itemTextBox.Focus();
        }

        private void SetServer()
        {
            StoreServerForm ssf = new StoreServerForm();
            Dialogs.ShowDialog(ssf,true);
        }

        private void RefreshMovement()
        {	
            // Get item and movement information from the store server
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Clearing first means a failed or not-found lookup leaves the grid empty rather
                // than showing the previous item's figures.
                valuesListview.Items.Clear();

                GetMovementRequest request = new GetMovementRequest();
                request.Upc = itemTextBox.Text;
                if (_customDatesRangeActive)
                {
                    // Dates become integers of the form yyyyMMdd, that is year, month and day
                    // packed into eight digits, which is how the request carries its date keys.
                    request.CustomStartDateKey = int.Parse(String.Format("{0:yyyyMMdd}",_customStartDate));
                    // The Specified flags tell the XML serializer to send these value-type fields;
                    // left false, the custom dates would not be sent.
                    request.CustomStartDateKeySpecified = true;
                    request.CustomEndDateKey = int.Parse(String.Format("{0:yyyyMMdd}",_customEndDate));
                    request.CustomEndDateKeySpecified = true;
                }
                // A synchronous call; any exception from it leaves this method at once, with only
                // the cursor reset by the finally block.
                GetMovementResponse response = WebRefHelper.ItemService.GetMovement(request);

                // If the request failed, say so!
                if (!response.ResponseInfo.Successful)
                {
                    Utils.PlaySound("error.wav");
                    messageLabel.Text = response.ResponseInfo.Message;
                    ClearScreen();
                    FocusItem();
                    return;
                }
            
                // If the item can't be found, say so!!
                if (response.Item.Upc == null)
                {
                    Utils.PlaySound("not.wav");
                    messageLabel.Text = String.Format("Upc '{0}' is not on file", request.Upc);
                    ClearScreen();
                    FocusItem();
                    return;
                }
            
                messageLabel.Text = "Ready.";
                upcLabel.Text = String.Format("{0}", response.Item.Upc);
                statusLabel.Text = String.Format("{0}",response.Item.ProductStatusDescription);
                itemDescriptionLabel.Text = String.Format("{0} {1}",response.Item.BrandName,response.Item.ItemDescription);
                sizeUomLabel.Text = String.Format("{0}{1}, Dept: {2}({3})",
                    response.Item.ProductSize,
                    response.Item.Uom,
                    response.Item.DepartmentId,
                    response.Item.DepartmentName);
            
                // Argument order differs from position: {2} and {0} give normal deal quantity and
                // price, {3} and {1} the current ones, so a normal deal of 2 at 3.5 shows as
                // N-2/3.50.
                priceLabel.Text = String.Format("N-{2}/{0:n2}  C-{3}/{1:n2}",
                    response.Item.NormalPrice,
                    response.Item.CurrentPrice,
                    response.Item.NormalDealQty,
                    response.Item.CurrentDealQty);
            
                // DateTime.MinValue means no label request date; any other date marks the button
                // with an asterisk.
                if (response.Item.LabelRequestDate != DateTime.MinValue) quickLabelButton.Text = "*QLabel";
                else quickLabelButton.Text = "QLabel";
            
                if (response.Item.PosValid)
                {
                    posValidLabel.Text = "PV";
                    posValidLabel.ForeColor = Color.White;
                    posValidLabel.BackColor = Color.DarkGreen;
                }
                else
                {
                    posValidLabel.Text = "";
                    posValidLabel.ForeColor = SystemColors.ControlText;
                    posValidLabel.BackColor = SystemColors.Window;
                }
            
                if (response.Item.CouponUpc != null && response.Item.CouponUpc != "")
                {
                    // Shows only the last five characters of the coupon UPC, so the code relies on
                    // a non-empty coupon UPC having at least five characters; the quantity shown
                    // is the current deal quantity.
                    string ss = String.Format("{0},{1},Qty{2},{3}",
                        response.Item.CouponUpc.Substring(response.Item.CouponUpc.Length - 5, 5),
                        response.Item.CouponPriceMethod,
                        response.Item.CurrentDealQty,
                        response.Item.CouponPrice.ToString("n2"));
                    couponLabel.Text = ss;
                }
                else
                {
                    couponLabel.Text = "";
                }
            
                // get the last 6 characters of the SKU
                string supSKU = "";
                if (response.Item.PrimarySupplierSku != null)
                {
                    // Long SKUs keep only their last six characters, so "1234567890" shows as
                    // "567890"; six or fewer are shown whole, and a null SKU leaves an empty
                    // string.
                    if (response.Item.PrimarySupplierSku.Length > 6) supSKU = response.Item.PrimarySupplierSku.Substring(response.Item.PrimarySupplierSku.Length - 6);
                    else supSKU = response.Item.PrimarySupplierSku;
                }

                supplierLabel.Text = String.Format("Supp:{0}-{1}", response.Item.PrimarySupplierId, response.Item.PrimarySupplierName);
                supplierLabel2.Text = String.Format("Pack:{0} Case:{1:n2} Unit:{2:n2} Sku:{3}",
                    response.Item.PrimarySupplierPack,
                    response.Item.PrimarySupplierCaseCost,
                    response.Item.PrimarySupplierUnitCost,
                    supSKU);
            
                // Show the statistics.
                valuesListview.Items.Add(NewListviewItem("Today", response.MovementSummary.TodayQty,response.MovementSummary.TodayQty2));
                valuesListview.Items.Add(NewListviewItem("Yest.", response.MovementSummary.YesterdayQty, response.MovementSummary.YesterdayQty2));
                valuesListview.Items.Add(NewListviewItem("Wk to date", response.MovementSummary.WeekToDateQty,response.MovementSummary.WeekToDateQty2));
                valuesListview.Items.Add(NewListviewItem("Last 13 wks", response.MovementSummary.PeriodToDateQty,response.MovementSummary.PeriodToDateQty2));
                valuesListview.Items.Add(NewListviewItem("Yr to date", response.MovementSummary.YearToDateQty,response.MovementSummary.YearToDateQty2));
            
                // DateTime.MinValue stands for no recorded sale, shown as Never instead of a
                // formatted date.
                if (response.MovementSummary.FirstSaleDate != DateTime.MinValue)
                     firstSaleLabel.Text = string.Format("First: {0:ddd MM/dd/yyyy}",response.MovementSummary.FirstSaleDate);
                else firstSaleLabel.Text = "First: Never";
    
                if (response.MovementSummary.LastSaleDate != DateTime.MinValue)
                    lastSaleLabel.Text = string.Format("Last: {0:ddd MM/dd/yyyy}",response.MovementSummary.LastSaleDate);
                else lastSaleLabel.Text = "Last: Never"; 	
            
                if (_customDatesRangeActive)
                {
                    decimal qty = new decimal(0);
                    qty = response.MovementSummary.CustomQty;
                    // When the range reaches today or later, today's quantity is added to the
                    // custom quantity: a custom quantity of 10 and 3 sold today with the range
                    // ending today shows 13. The sales amount is shown as returned.
                    if (_customEndDate >= DateTime.Today) qty += response.MovementSummary.TodayQty;

                    customDateRangeLabel.Text = String.Format("Custom Dates:  Qty:{0:n2} Sales: ${1:n2}",qty,response.MovementSummary.CustomSalesDollarAmount);
                }
                else customDateRangeLabel.Text = "(Custom date range not specified)";
            
                // A sequence of 0 means no location is assigned; in the format, {2} puts the
                // sequence first, ahead of the aisle and set names.
                if (response.Item.LocationItemSeq == 0) itemLocationLabel.Text = "(Location Not Assigned)"; 
                else itemLocationLabel.Text = String.Format("Seq: {2}   Aisle: {0}\r\nSet: {1}",response.Item.LocationGroupName,response.Item.LocationName,response.Item.LocationItemSeq);
            
                // Refocusing with the text selected readies the box for the next scan or entry.
                FocusItem();
            }
            finally
            {
                // Restores the normal cursor even when the service call throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private ListViewItem NewListviewItem(string text, decimal val1, decimal val2)
        {
            // The n2 format gives two decimals with group separators, so 1234.5 becomes "1,234.50"
            // in a culture that uses those separators.
            return new ListViewItem(new string[]{text,val1.ToString("n2"),val2.ToString("n2")});
        }

        private void ShowServer()
        {
            // The server name is read from the shared config file on each call rather than cached.
            SimpleConfig config = new SimpleConfig(Utils.SharedConfigFile);
            serverLabel.Text = config.GetString("Server");
        }
        #endregion

        #region "MainForm Events"
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Showing and painting the form first lets the loading panel appear before the
            // blocking configuration and login calls below.
            Show();
            this.Update();
            Utils.ValidateConfiguration();
            WebRefHelper.ReadSystemOptionsFromRegistry();

            // Login using the ID/PW entered when the device was activated.
            loadingLabel.Text = "Logging in...";
            loadingLabel.Update();
            // Uses the credentials stored on the device; on failure the process is ended with exit
            // code 66 and a reason text.
            if (WebRefHelper.VerifyCurrentLogonUser() == false)
            {
                // User could not log on, terminate this application.
                NativeMethods.TerminateProcess(66u, 0, "login failed (ItemMove/MainForm)");
                return;
            }

            // Blanks the designer placeholder text and rows before the loading panel is hidden, so
            // they are never seen.
            ClearScreen();
            ShowServer();
            valuesListview.Items.Clear();
            FocusItem();
            loadingPanel.Hide();
        }

        private void MainForm_GotFocus(object sender, System.EventArgs e)
        {
            // Any return of focus to the form sends it to the item box with its text selected.
            FocusItem();
        }
  
        private void refreshButton_Click(object sender, System.EventArgs e)
        {
            RefreshMovement();
        }

        private void itemTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // intercept the CR and execute the commands
            if (e.KeyChar == (char)13)
            {
                RefreshMovement();
                e.Handled=true;
            }
        }

        private void searchMenuItem_Click(object sender, System.EventArgs e)
        {
            // Passes this form to the search form's constructor.
            if (_searchForm == null) _searchForm = new ItemSearchForm(this);
            Dialogs.ShowDialog(_searchForm,false);
        }

        private void labelMenuItem_Click(object sender, System.EventArgs e)
        {
            if (upcLabel.Text == "") return;
            Form f = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                f = new LabelRequestForm(this,upcLabel.Text);
                Dialogs.ShowDialog(f,true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by the Quit button and the Esc key, so both leave the application the same way.
        /// </summary>
        private static void HandleQuit()
        {
            Application.Exit();
        }

        private void quitMenuItem_Click(object sender, System.EventArgs e)
        {
            HandleQuit();
        }

        private void setServerMenuItem_Click(object sender, System.EventArgs e)
        {
            SetServer();
            ShowServer();
        }

        #endregion

        #region "Implement IDecoding"
    
        private void MainForm_Activated(object sender, System.EventArgs e)
        {
            // Begin monitoring scans
            WELVAVOUtils.ConnectScanner(this);		
        }

        private void MainForm_Deactivate(object sender, System.EventArgs e)
        {
            // Stop monitoring scans
            WELVAVOUtils.DisconnectScanner(this);
        }

        // Hook into keyboard message processor
        public void HookKeyDown()
        {
            // Returns early when already subscribed, since a second subscription would run
            // MainForm_KeyDown twice per key press.
            if (_keyDownHooked) return;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            _keyDownHooked = true;
        }

        // Unhook from keyboard message processor
        public void UnhookKeyDown()
        {
            if (!_keyDownHooked) return;
            // A new delegate instance removes the existing handler because delegates compare equal
            // when target and method match.
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            _keyDownHooked = false;
        }

        // Decode event handler
        public void OnDecode(DecodeEventArgs args)
        {
            // EAN-128 data is looked up as a supplier SKU to find a UPC; every other symbology is
            // expanded straight to a UPC.
            if (args.Symbology == Symbology.Ean128)
            {
                GetItemRequest request = new GetItemRequest();
                GetItemResponse response;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    request.Sku = args.Data;
                    response = WebRefHelper.ItemService.GetItem(request);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // A failure with no duplicates reports the server message and stops, leaving the
                // item box and display unchanged.
                if (!response.Status.Successful && response.DuplicateSkuCount == 0)
                {
                    Utils.PlaySound("error.wav");
                    messageLabel.Text = response.Status.Message;
                    return;
                }
                // With more than one item sharing the SKU, the user chooses one; the dialog is
                // given this form, and on OK the lookup runs with whatever the item box then
                // holds.
                if (response.Status.Successful && response.DuplicateSkuCount > 1)
                {
                    string msg = String.Format("Choose item for sku {0}",request.Sku);
                    ChooseItemForm chooseItemForm = null;
                    try
                    {
                        DialogResult dialogResult = Dialogs.ShowDialog(chooseItemForm = new ChooseItemForm(response.DuplicateSkus,this,msg), true);
                        if (dialogResult == DialogResult.OK) RefreshMovement();
                    }
                    finally
                    {
                        // Disposed in finally so the dialog is released even if showing it throws.
                        if (chooseItemForm != null) chooseItemForm.Dispose();
                    }
                    return;
                }
                // Only a successful lookup with a duplicate count of zero replaces the item box
                // text; in any other case that reaches here, such as a count of exactly one, the
                // box keeps its text and the lookup below repeats it.
                if (response.Status.Successful && response.DuplicateSkuCount == 0) itemTextBox.Text = response.Upc;
            }
            else itemTextBox.Text = WELVAVOUtils.ExpandUpc(args);
            RefreshMovement();
        }
        #endregion

        private void customDateButton_Click(object sender, System.EventArgs e)
        {
            CustomDateRangeForm cdf;
            // Reopening the dialog with the active range prefilled lets the user adjust it instead
            // of starting over.
            if (_customDatesRangeActive) cdf = new CustomDateRangeForm(_customStartDate,_customEndDate);
            else cdf = new CustomDateRangeForm();

            DialogResult dr = Dialogs.ShowDialog(cdf);
            // No turns the range off, OK stores both dates, and any other result leaves the
            // previous state; nothing is refreshed here, so the change appears on the next lookup.
            if (dr == DialogResult.No) // User requested no custom period at all
            {
                _customDatesRangeActive = false;
            }
            else if (dr == DialogResult.OK)
            {
                _customDatesRangeActive = true;
                _customStartDate = cdf.CustomStartDate;
                _customEndDate = cdf.CustomEndDate;
            }
        }

        private void quickLabelButton_Click(object sender, System.EventArgs e)
        {
            // Uses the UPC shown by the last lookup, not the item box; ClearScreen empties that
            // label, so after a failed lookup the button does nothing.
            if (upcLabel.Text == "") return;
            LabelRequestRequest lrr = new LabelRequestRequest();
            lrr.Upc = upcLabel.Text;
            lrr.UserId = WebRefHelper.CurrentUserId;

            LabelRequestResponse lrp = WebRefHelper.ItemService.RequestLabel(lrr);
            // Success plays a sound and marks the button with an asterisk, as RefreshMovement does
            // when a label request date exists; failure is silent.
            if (lrp.Successful)
            {
                Utils.PlaySound("Default.wav");
                quickLabelButton.Text = "*QLabel";
            }
        }

        private void ClearScreen()
        {
            // Leaves the item box and the listview untouched; RefreshMovement clears the listview
            // itself before each request.
            upcLabel.Text="";
            statusLabel.Text="";
            posValidLabel.Text="";
            itemDescriptionLabel.Text="";
            sizeUomLabel.Text="";
            priceLabel.Text="";
            couponLabel.Text="";
            supplierLabel.Text="";
            supplierLabel2.Text="";
            itemLocationLabel.Text="";
            firstSaleLabel.Text="";
            lastSaleLabel.Text="";
            customDateRangeLabel.Text="";
        }
        #region IEscKey Members

        public void HandleEscKey()
        {
            // Esc exits the application the same way as the Quit button.
            HandleQuit();
        }

        #endregion

        // Detects the press of the Print key and starts a barcode scan
        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Print key starts a barcode scan, and marking it handled keeps the key from
            // further processing.
            if (e.KeyCode == System.Windows.Forms.Keys.Print)
            {
                WELVAVOUtils.ScanBarcode(this);
                e.Handled = true;
            }
        }

        private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Print)
            {
                // Re-subscribes the KeyDown handler if it had been unhooked; when it is already
                // hooked, HookKeyDown returns without change.
                HookKeyDown();
                e.Handled = true;
            }
        }

    }      
}
