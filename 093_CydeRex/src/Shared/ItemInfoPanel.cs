/*
 * Shows one product's details, looked up by UPC in item_view, and lets the user change a few of
 * its flags. LoadItem stores the UPC and audit source. RefreshData then queries the row and hands
 * it to ShowData, or calls ClearFields when the UPC is empty or no row is found. The POS Valid and
 * Price Req. boxes and the label size link write through ProductService and then call RefreshData
 * again, so the panel always shows what was stored. Progress text goes out through StatusChanged,
 * and a click on the UPC link raises UpcHyperlinkClick with the current UPC.
 */
namespace CydeRex.Shared {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WELVANIX.Common;
    using WELVANIX.UI;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Shows the details of a single item.
    /// </summary>
    public class ItemInfoPanel : UserControl {
        /// <summary>
        /// ShowData sets this from the row's LabelSize column, and labelSizeLabel_OpenLink passes
        /// it to the dialog as the current type; the public setter lets a caller overwrite it
        /// between loads.
        /// </summary>
        private string _currentLabelType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckEdit foodStampCheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxACheckEdit;
        private DevExpress.XtraEditors.CheckEdit posValidCheckEdit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.HyperLinkEdit upcHyperlinkEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.HyperLinkEdit labelSizeLabel;
        private DevExpress.XtraEditors.CheckEdit priceReqCheckEdit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.LabelControl primarySupplierLabel;
        private DevExpress.XtraEditors.LabelControl brandLabel;
        private DevExpress.XtraEditors.LabelControl sizeUomLabel;
        private DevExpress.XtraEditors.LabelControl departmentLabel;
        private DevExpress.XtraEditors.LabelControl categoryLabel;
        private DevExpress.XtraEditors.LabelControl productStatusLabel;
        private DevExpress.XtraEditors.LabelControl skuLabel;
        private DevExpress.XtraEditors.LabelControl productTypeLabel;
        private DevExpress.XtraEditors.LabelControl primSupplierInfoLabel;
        private DevExpress.XtraEditors.LabelControl normalPriceLabel;
        private DevExpress.XtraEditors.LabelControl customLabel;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl itemDescriptionLabel;
        /// <summary>
        /// Set only by LoadItem and passed to every ProductService change made from this panel
        /// except ClearLabelRequest.
        /// </summary>
        private string _auditSource = null;
        /// <summary>
        /// Starts empty rather than null, so the first LoadItem with a real UPC always differs from
        /// it.
        /// </summary>
        private string _upc = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     This delegate is used to respond to the UPC hyperlink being clicked.
        /// </summary>
        /// <param name="sender">The object that raised the event (i.e. this object)</param>
        /// <param name="upc">The UPC of the item currently shown</param>
        public delegate void onUpcHyperlinkClick(object sender, string upc);

        /// <summary>
        ///     Construct a ItemInfoPanel class.
        /// </summary>
        public ItemInfoPanel() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Read-only: LoadItem is the only way to change the shown item.
        /// </summary>
        public string Upc {
            get {
                return _upc;
            }
        }
        public string CurrentLabelType {
            get {
                return _currentLabelType;
            }
            set {
                _currentLabelType = value;
            }
        }

        /// <summary>
        /// A UPC equal to the current one returns at once, so repeating a call neither re-queries
        /// nor replaces the audit source. A null or empty UPC blanks the panel without touching the
        /// database.
        /// </summary>
        public void LoadItem(string upc, string auditSource) {
            if (upc == _upc) return;
            _upc = upc;
            _auditSource = auditSource;
            if (string.IsNullOrEmpty(_upc)) {
                ClearFields();
            }
            else
                RefreshData();
        }

        #region Private Method (Class Logic)
        //-----------------------------
        // Class Logic
        //-----------------------------
        private void ClearFields() {
            // Blanks every value field, unchecks the boxes, hides the CUSTOM badge and disables
            // the label size link and both editable boxes so no click can act on a missing item.
            // upcHyperlinkEdit's Enabled state is left as it was.
            normalPriceLabel.Text = "";
            upcHyperlinkEdit.EditValue = "";
            brandLabel.Text = "";
            itemDescriptionLabel.Text = "";
            sizeUomLabel.Text = "";
            departmentLabel.Text = "";
            categoryLabel.Text = "";
            productStatusLabel.Text = "";
            productTypeLabel.Text = "";
            skuLabel.Text = "";
            primarySupplierLabel.Text = "";

            posValidCheckEdit.Checked = false;
            taxACheckEdit.Checked = false;
            priceReqCheckEdit.Checked = false;
            foodStampCheckEdit.Checked = false;
            primSupplierInfoLabel.Text = "";
            labelSizeLabel.Text = "";
            customLabel.Visible = false;
            labelSizeLabel.Enabled = false;
            posValidCheckEdit.Enabled = false;
            priceReqCheckEdit.Enabled = false;
        }
        #endregion

        #region PosValid Support
        /// <summary>
        /// A checked box gets the normal window background; an unchecked one turns red. ShowData
        /// calls this right after setting Checked, so the colour follows the loaded value.
        /// </summary>
        private void SetPosValidAppearance() {
            posValidCheckEdit.BackColor = posValidCheckEdit.Checked ? SystemColors.Window : Color.Red;
        }

        #endregion
        /// <summary>
        /// Raises UpcHyperlinkClick only when there is a UPC and a subscriber. e.Handled is set
        /// only after the subscriber runs, so the early returns leave the event unhandled.
        /// </summary>
        private void upcHyperlinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            if (String.IsNullOrEmpty(Upc)) return;
            if (upcHyperlinkEdit == null) return;
            if (UpcHyperlinkClick == null) return;
            UpcHyperlinkClick(this, Upc);
            e.Handled = true;
        }

        /// <summary>
        /// The connection from NewConnection is held for the whole handler and disposed at its end.
        /// That covers loading all label types for the dialog and the ProductService calls that
        /// follow.
        /// </summary>
        private void labelSizeLabel_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            using (CydeRex.Store.Biz.Utils.NewConnection()) {
                CydeRex.Shared.Biz.LabelTypeService labelTypeService = new CydeRex.Shared.Biz.LabelTypeService();
                DataTable dt = labelTypeService.GetAll();
                using (LabelRequestPrompt dlg = new LabelRequestPrompt(Upc, CurrentLabelType, dt)) {
                    DialogResult res = dlg.ShowDialog(this.ParentForm);
                    // A cancelled dialog returns before any save, status message or refresh.
                    if (res != DialogResult.OK) return;
                    CydeRex.Store.Biz.ProductService productService = new CydeRex.Store.Biz.ProductService();
                    WELVANIX.Framework.ServiceResult srChangeSize = new WELVANIX.Framework.ServiceResult();
                    WELVANIX.Framework.ServiceResult srSetLabelRequest = new WELVANIX.Framework.ServiceResult();
                    // Size changed: save the new size first, then either clear the label request
                    // (ClearIfSet) or set one unless ChangeOnly. Size unchanged: only ClearIfSet
                    // saves anything. Otherwise nothing is written, but the status and refresh
                    // still run.
                    if (dlg.LabelSizeChanged) {
                        srChangeSize = productService.ChangeLabelSize(Upc, dlg.NewLabelSize, _auditSource);
                        if (dlg.ClearIfSet)
                            srSetLabelRequest = productService.ClearLabelRequest(Upc);
                        else if (!dlg.ChangeOnly)
                            srSetLabelRequest = productService.SetLabelRequest(Upc, _auditSource);
                    }
                    else {
                        if (dlg.ClearIfSet)
                            srSetLabelRequest = productService.ClearLabelRequest(Upc);
                    }
                    // Both results start as fresh ServiceResult objects, so this works even for a
                    // call that was skipped. Their messages are joined with a single space.
                    string msg = string.Format("{0} {1}", srChangeSize.MessagesToString(), srSetLabelRequest.MessagesToString());
                    OnStatusChanged(new StatusChangedEventArgs(msg));
                    RefreshData();
                }
            }
        }


        /// <summary>
        /// Sends the negation of the box's current Checked value with the user name and audit
        /// source, all inside a CursorChanger. It reports before and after, then re-reads the row
        /// so the box shows the stored value.
        /// </summary>
        private void posValidCheckEdit_Click(object sender, EventArgs e) {
            using (new CydeRex.CursorChanger()) {
                OnStatusChanged(new StatusChangedEventArgs("Changing PosValid"));
                CydeRex.Store.Biz.ProductService productService = new CydeRex.Store.Biz.ProductService();
                productService.ChangePosValid(Upc, !posValidCheckEdit.Checked, WELVANIX.UI.UIController.UserName, _auditSource);
                OnStatusChanged(new StatusChangedEventArgs("PosValid changed"));
                RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the POS Valid handler, applied to the PriceRequired flag.
        /// </summary>
        private void priceReqCheckEdit_Click(object sender, EventArgs e) {
            using (new CydeRex.CursorChanger()) {
                OnStatusChanged(new StatusChangedEventArgs("Changing PriceRequired"));
                CydeRex.Store.Biz.ProductService productService = new CydeRex.Store.Biz.ProductService();
                productService.ChangePriceRequired(Upc, !priceReqCheckEdit.Checked, WELVANIX.UI.UIController.UserName, _auditSource);
                OnStatusChanged(new StatusChangedEventArgs("PriceRequired changed"));
                RefreshData();
            }
        }

        /// <summary>
        /// Does nothing without a UPC. It disables the UPC link and both editable boxes while
        /// loading, and only ShowData turns them back on. So for an unknown UPC the panel shows
        /// just the formatted UPC, with those controls disabled.
        /// </summary>
        private void RefreshData() {
            if (string.IsNullOrEmpty(_upc)) return;
            upcHyperlinkEdit.Enabled = false;
            posValidCheckEdit.Enabled = false;
            priceReqCheckEdit.Enabled = false;

            // The UPC goes in as a parameter, not spliced into the text.
            string commandText = "select * from item_view WHERE upc=@upc";
            using (System.Data.SqlClient.SqlConnection cn = CydeRex.Store.Biz.Utils.NewConnection()) {
                DataSet ds = WELVANIX.Data.SqlHelper.ExecuteDataset(cn, CommandType.Text, commandText, new System.Data.SqlClient.SqlParameter("@upc", _upc));
                // Needs at least one table with at least one row; ShowData reads only the first
                // row of the first table.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    ShowData(ds);
                }
                else {
                    ClearFields();
                    upcHyperlinkEdit.Text = WELVANIX.Common.StringUtils.FormatUpc(_upc);
                }
            }
        }
        #region  -- Status Event Support --

        public event StatusChangedEventHandler StatusChanged;
        // Invoke the event in a protected method, usually declared Protected (but can be public) 
        // and typically named OnEventName).
        protected virtual void OnStatusChanged(StatusChangedEventArgs ea) {
            // Copy to a temporary variable to be thread safe.
            StatusChangedEventHandler statusChanged = StatusChanged;
            if (statusChanged != null)
                statusChanged(this, ea);
        }
        /// <summary>
        /// Raised only from upcHyperlinkEdit_OpenLink, with this panel as sender and the non-empty
        /// Upc.
        /// </summary>
        public event onUpcHyperlinkClick UpcHyperlinkClick;
        #endregion

        #region Private Event Handlers and methods

        /// <summary>
        /// string.Format("{0}", value) turns a DBNull column into an empty string, so missing text
        /// columns show blank instead of throwing.
        /// </summary>
        private void ShowData(DataSet ds) {
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.Rows[0];
            // The displayed UPC comes from the row's own upc column, not from _upc.
            upcHyperlinkEdit.Text = WELVANIX.Common.StringUtils.FormatUpc(string.Format("{0}", dr["upc"]));
            brandLabel.Text = string.Format("{0}", dr["brandname"]);
            itemDescriptionLabel.Text = string.Format("{0}", dr["branditemdescription"]);
            // For example, department id 12 named Produce shows as "12:Produce".
            departmentLabel.Text = string.Format("{0}:{1}", dr["departmentid"], dr["departmentname"]);
            sizeUomLabel.Text = string.Format("{0}{1}", dr["productsize"], dr["productuom"]);
            // N0 prints the section id with group separators and no decimals; Snacks with section
            // 1204 shows as "Snacks [1,204]" under an en-US culture.
            categoryLabel.Text = string.Format("{0} [{1:N0}]", dr["CategoryClassDesc"], dr["sectionid"]);
            primarySupplierLabel.Text = string.Format("{0}", dr["PrimSupplier"]);
            // An empty or null SKU is shown as "n/a".
            string sku = string.Format("{0}", dr["SKU"]);
            if (sku != "")
                skuLabel.Text = sku;
            else
                skuLabel.Text = "n/a";
            bool isAvail;
            DateTime availDate;
            // If the available date parses and lies after today, the status reads AVAIL with the
            // date in MM/dd/yy. Otherwise the stored status description is shown.
            isAvail = DateTime.TryParse(string.Format("{0}", dr["ProductAvailableDate"]), out availDate);
            if (isAvail && (availDate > DateTime.Today))
                productStatusLabel.Text = string.Format("AVAIL {0:MM/dd/yy}", availDate);
            else
                productStatusLabel.Text = string.Format("{0}", dr["productstatusdescription"]);
            // Status text is red whenever ProductStatus is anything but "1" (including null), or a
            // future available date was found.
            if ((StringUtils.IfNull(dr["ProductStatus"], "") != "1") || (isAvail && (availDate > DateTime.Today)))
                productStatusLabel.ForeColor = Color.Red;
            else productStatusLabel.ForeColor = SystemColors.ControlText;
            productTypeLabel.Text = string.Format("{0}", dr["producttypedescription"]);
            // Type text is red whenever producttype is anything but "0", including null.
            if (StringUtils.IfNull(dr["producttype"], "") != "0")
                productTypeLabel.ForeColor = Color.Red;
            else productTypeLabel.ForeColor = SystemColors.ControlText;

            // NormalPrice
            if (MathUtils.IfNull(dr["RegMultiple"], 1) > 1)
                normalPriceLabel.Text = string.Format("PM:{2} {0}/{1:n2}", dr["RegMultiple"], dr["RegPrice"], dr["RegPM"]);
            else
                normalPriceLabel.Text = string.Format("PM:{0} {1:n2}", dr["RegPM"], dr["RegPrice"]);

            // A null flag counts as unchecked.
            posValidCheckEdit.Checked = BooleanUtils.IfNull(dr["posvalid"], false);
            SetPosValidAppearance();
            foodStampCheckEdit.Checked = BooleanUtils.IfNull(dr["FoodStamp"], false);
            taxACheckEdit.Checked = BooleanUtils.IfNull(dr["TaxA"], false);
            CurrentLabelType = StringUtils.IfNull(dr["LabelSize"], "");
            // Label size Z gets fixed sign text; any other value shows as code-description, e.g.
            // "A-Shelf".
            if (StringUtils.IfNull(dr["LabelSize"], "")=="Z") 
                labelSizeLabel.Text = "Z - Sign (Does not change type)";
            else
                labelSizeLabel.Text = string.Format("{0}-{1}", dr["LabelSize"], dr["LabelSizeDescription"]);
            priceReqCheckEdit.Checked = BooleanUtils.IfNull(dr["PriceRequired"], false);

            // Unit price is RegPrice over RegMultiple, and margin is (unit price - unit cost) /
            // unit price × 100, with 2 passed to both SafeDivide calls. For example, 3 for 5.00
            // gives about 1.67 each; with unit cost 1.00 the margin is about 40.
            decimal singlePrice = MathUtils.SafeDivide(MathUtils.IfNull(dr["RegPrice"], 0.00M), (decimal)MathUtils.IfNull(dr["RegMultiple"], 1), 2);
            decimal cost = MathUtils.IfNull(dr["PrimaryUnitCost"], 0.00M);
            decimal GM = MathUtils.SafeDivide(singlePrice - cost, singlePrice, 2)*100;

            // Argument order differs from display order: {0} margin, {3} unit cost, {1} pack, {2}
            // case cost. The text therefore reads Gm%, U, Pk, Cs.
            primSupplierInfoLabel.Text = String.Format(
                @"Gm%:{0:n2},U:{3:#0.00##},Pk:{1:n0},Cs:{2:#0.00##}",
                GM,
                MathUtils.IfNull(dr["Pack"], 1),
                MathUtils.IfNull(dr["PrimaryCaseCost"], 0.00M),
                MathUtils.IfNull(dr["PrimaryUnitCost"], 0.00M)
                );
            // A null RegCPI becomes an empty string before the badge check.
            var cpi = StringUtils.IfNull(dr["RegCPI"], "");
            SetCustomLableVisible(cpi);

            // Reached only after every field is filled, so a failure above leaves these controls
            // disabled.
            upcHyperlinkEdit.Enabled = true;
            labelSizeLabel.Enabled = true;
            posValidCheckEdit.Enabled = true;
            priceReqCheckEdit.Enabled = true;
        }

        /// <summary>
        /// "C" in either case shows the CUSTOM badge; every other value, including empty, hides it.
        /// </summary>
        private void SetCustomLableVisible(string cpi) {
            switch (cpi.ToUpper())
            {
                case "C":
                    customLabel.Visible = true;
                    break;
                default:
                    customLabel.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// A SqlException whose message is exactly that cancel text with severity class 11 is
        /// dropped silently. Every other failure is wrapped with its command text and this method,
        /// then passed to WinFormExceptionHandler.
        /// </summary>
        private void bqItem_QueryFailed(object sender, QueryFailedEventArgs e) {
            AsyncQueryException ae;
            if (e.Exception is System.Data.SqlClient.SqlException) {
                System.Data.SqlClient.SqlException ex = e.Exception as System.Data.SqlClient.SqlException;
                if ((ex.Message == "Operation cancelled by user.") && (ex.Class == 11))
                    return;
            }
            ae = AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodInfo.GetCurrentMethod());
            WinFormExceptionHandler.HandleException(ae);
        }

        /// <summary>
        /// The tooltips of these three fixed-size labels show their current full text, which may
        /// not fit in the label.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e) {
            if (e.SelectedControl == primSupplierInfoLabel) e.ToolTip = primSupplierInfoLabel.Text;
            if (e.SelectedControl == primarySupplierLabel) e.ToolTip = primarySupplierLabel.Text;
            if (e.SelectedControl == categoryLabel) e.ToolTip = categoryLabel.Text;
        }


        #endregion Private Event Handlers and methods

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Container components are released only on an explicit Dispose; the base class is
            // always called.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.posValidCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.primSupplierInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.labelSizeLabel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.itemDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.customLabel = new DevExpress.XtraEditors.LabelControl();
            this.normalPriceLabel = new DevExpress.XtraEditors.LabelControl();
            this.brandLabel = new DevExpress.XtraEditors.LabelControl();
            this.sizeUomLabel = new DevExpress.XtraEditors.LabelControl();
            this.departmentLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.productStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.skuLabel = new DevExpress.XtraEditors.LabelControl();
            this.productTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.primarySupplierLabel = new DevExpress.XtraEditors.LabelControl();
            this.upcHyperlinkEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.priceReqCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.foodStampCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxACheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posValidCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSizeLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcHyperlinkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceReqCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.posValidCheckEdit);
            this.groupControl1.Controls.Add(this.primSupplierInfoLabel);
            this.groupControl1.Controls.Add(this.labelSizeLabel);
            this.groupControl1.Controls.Add(this.itemDescriptionLabel);
            this.groupControl1.Controls.Add(this.customLabel);
            this.groupControl1.Controls.Add(this.normalPriceLabel);
            this.groupControl1.Controls.Add(this.brandLabel);
            this.groupControl1.Controls.Add(this.sizeUomLabel);
            this.groupControl1.Controls.Add(this.departmentLabel);
            this.groupControl1.Controls.Add(this.categoryLabel);
            this.groupControl1.Controls.Add(this.productStatusLabel);
            this.groupControl1.Controls.Add(this.skuLabel);
            this.groupControl1.Controls.Add(this.productTypeLabel);
            this.groupControl1.Controls.Add(this.primarySupplierLabel);
            this.groupControl1.Controls.Add(this.upcHyperlinkEdit);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.priceReqCheckEdit);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.foodStampCheckEdit);
            this.groupControl1.Controls.Add(this.taxACheckEdit);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(349, 157);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Item Details";
            // 
            // posValidCheckEdit
            // 
            this.posValidCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.posValidCheckEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.posValidCheckEdit.Enabled = false;
            this.posValidCheckEdit.Location = new System.Drawing.Point(265, 19);
            this.posValidCheckEdit.Name = "posValidCheckEdit";
            this.posValidCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.posValidCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.posValidCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.posValidCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.posValidCheckEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.posValidCheckEdit.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.posValidCheckEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.posValidCheckEdit.Properties.Caption = "POS Valid";
            this.posValidCheckEdit.Size = new System.Drawing.Size(80, 19);
            this.posValidCheckEdit.TabIndex = 51;
            this.posValidCheckEdit.Click += new System.EventHandler(this.posValidCheckEdit_Click);
            // 
            // primSupplierInfoLabel
            // 
            this.primSupplierInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.primSupplierInfoLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.primSupplierInfoLabel.Appearance.Options.UseFont = true;
            this.primSupplierInfoLabel.Appearance.Options.UseTextOptions = true;
            this.primSupplierInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.primSupplierInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.primSupplierInfoLabel.Location = new System.Drawing.Point(190, 140);
            this.primSupplierInfoLabel.Name = "primSupplierInfoLabel";
            this.primSupplierInfoLabel.Size = new System.Drawing.Size(156, 13);
            this.primSupplierInfoLabel.TabIndex = 77;
            this.primSupplierInfoLabel.Text = "n/a";
            this.primSupplierInfoLabel.ToolTip = "GM%:0 Pack:1 Case:0.00";
            this.primSupplierInfoLabel.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // labelSizeLabel
            // 
            this.labelSizeLabel.EditValue = "n/a";
            this.labelSizeLabel.Enabled = false;
            this.labelSizeLabel.Location = new System.Drawing.Point(88, 119);
            this.labelSizeLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelSizeLabel.Name = "labelSizeLabel";
            this.labelSizeLabel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelSizeLabel.Properties.Appearance.Options.UseBackColor = true;
            this.labelSizeLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.labelSizeLabel.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelSizeLabel.Properties.AutoHeight = false;
            this.labelSizeLabel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelSizeLabel.Size = new System.Drawing.Size(93, 16);
            this.labelSizeLabel.TabIndex = 61;
            this.labelSizeLabel.ToolTip = "Click to change LabelSize";
            this.labelSizeLabel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.labelSizeLabel_OpenLink);
            // 
            // itemDescriptionLabel
            // 
            this.itemDescriptionLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.itemDescriptionLabel.Appearance.Options.UseFont = true;
            this.itemDescriptionLabel.Appearance.Options.UseTextOptions = true;
            this.itemDescriptionLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.itemDescriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemDescriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemDescriptionLabel.Location = new System.Drawing.Point(88, 40);
            this.itemDescriptionLabel.Name = "itemDescriptionLabel";
            this.itemDescriptionLabel.Size = new System.Drawing.Size(171, 13);
            this.itemDescriptionLabel.TabIndex = 80;
            this.itemDescriptionLabel.Text = "n/a";
            // 
            // customLabel
            // 
            this.customLabel.Appearance.BackColor = System.Drawing.Color.Red;
            this.customLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.customLabel.Appearance.Options.UseBackColor = true;
            this.customLabel.Appearance.Options.UseFont = true;
            this.customLabel.Appearance.Options.UseForeColor = true;
            this.customLabel.Appearance.Options.UseTextOptions = true;
            this.customLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.customLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.customLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.customLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.customLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customLabel.Location = new System.Drawing.Point(288, 1);
            this.customLabel.Margin = new System.Windows.Forms.Padding(0);
            this.customLabel.Name = "customLabel";
            this.customLabel.Size = new System.Drawing.Size(58, 16);
            this.customLabel.TabIndex = 79;
            this.customLabel.Text = "CUSTOM";
            // 
            // normalPriceLabel
            // 
            this.normalPriceLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.normalPriceLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.normalPriceLabel.Appearance.Options.UseFont = true;
            this.normalPriceLabel.Appearance.Options.UseForeColor = true;
            this.normalPriceLabel.Appearance.Options.UseTextOptions = true;
            this.normalPriceLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.normalPriceLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.normalPriceLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.normalPriceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.normalPriceLabel.Location = new System.Drawing.Point(137, 0);
            this.normalPriceLabel.Name = "normalPriceLabel";
            this.normalPriceLabel.Size = new System.Drawing.Size(148, 18);
            this.normalPriceLabel.TabIndex = 78;
            this.normalPriceLabel.Text = "n/a";
            // 
            // brandLabel
            // 
            this.brandLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.brandLabel.Appearance.Options.UseFont = true;
            this.brandLabel.Appearance.Options.UseTextOptions = true;
            this.brandLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.brandLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.brandLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.brandLabel.Location = new System.Drawing.Point(88, 24);
            this.brandLabel.Name = "brandLabel";
            this.brandLabel.Size = new System.Drawing.Size(171, 13);
            this.brandLabel.TabIndex = 76;
            this.brandLabel.Text = "n/a";
            // 
            // sizeUomLabel
            // 
            this.sizeUomLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sizeUomLabel.Appearance.Options.UseFont = true;
            this.sizeUomLabel.Appearance.Options.UseTextOptions = true;
            this.sizeUomLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.sizeUomLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sizeUomLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sizeUomLabel.Location = new System.Drawing.Point(88, 56);
            this.sizeUomLabel.Name = "sizeUomLabel";
            this.sizeUomLabel.Size = new System.Drawing.Size(171, 13);
            this.sizeUomLabel.TabIndex = 75;
            this.sizeUomLabel.Text = "n/a";
            // 
            // departmentLabel
            // 
            this.departmentLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.departmentLabel.Appearance.Options.UseFont = true;
            this.departmentLabel.Appearance.Options.UseTextOptions = true;
            this.departmentLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.departmentLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.departmentLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.departmentLabel.Location = new System.Drawing.Point(88, 72);
            this.departmentLabel.Name = "departmentLabel";
            this.departmentLabel.Size = new System.Drawing.Size(171, 13);
            this.departmentLabel.TabIndex = 74;
            this.departmentLabel.Text = "n/a";
            // 
            // categoryLabel
            // 
            this.categoryLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.categoryLabel.Appearance.Options.UseFont = true;
            this.categoryLabel.Appearance.Options.UseTextOptions = true;
            this.categoryLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.categoryLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.categoryLabel.Location = new System.Drawing.Point(88, 88);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(257, 13);
            this.categoryLabel.TabIndex = 73;
            this.categoryLabel.Text = "n/a";
            this.categoryLabel.ToolTip = "n/a";
            this.categoryLabel.ToolTipController = this.toolTipController1;
            // 
            // productStatusLabel
            // 
            this.productStatusLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.productStatusLabel.Appearance.Options.UseFont = true;
            this.productStatusLabel.Appearance.Options.UseTextOptions = true;
            this.productStatusLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.productStatusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.productStatusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.productStatusLabel.Location = new System.Drawing.Point(88, 104);
            this.productStatusLabel.Name = "productStatusLabel";
            this.productStatusLabel.Size = new System.Drawing.Size(93, 13);
            this.productStatusLabel.TabIndex = 72;
            this.productStatusLabel.Text = "n/a";
            // 
            // skuLabel
            // 
            this.skuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skuLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.skuLabel.Appearance.Options.UseFont = true;
            this.skuLabel.Appearance.Options.UseTextOptions = true;
            this.skuLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.skuLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.skuLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.skuLabel.Location = new System.Drawing.Point(222, 120);
            this.skuLabel.Name = "skuLabel";
            this.skuLabel.Size = new System.Drawing.Size(123, 13);
            this.skuLabel.TabIndex = 71;
            this.skuLabel.Text = "n/a";
            // 
            // productTypeLabel
            // 
            this.productTypeLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.productTypeLabel.Appearance.Options.UseFont = true;
            this.productTypeLabel.Appearance.Options.UseTextOptions = true;
            this.productTypeLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.productTypeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.productTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.productTypeLabel.Location = new System.Drawing.Point(222, 102);
            this.productTypeLabel.Name = "productTypeLabel";
            this.productTypeLabel.Size = new System.Drawing.Size(123, 13);
            this.productTypeLabel.TabIndex = 70;
            this.productTypeLabel.Text = "n/a";
            // 
            // primarySupplierLabel
            // 
            this.primarySupplierLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.primarySupplierLabel.Appearance.Options.UseFont = true;
            this.primarySupplierLabel.Appearance.Options.UseTextOptions = true;
            this.primarySupplierLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.primarySupplierLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.primarySupplierLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.primarySupplierLabel.Location = new System.Drawing.Point(90, 140);
            this.primarySupplierLabel.Name = "primarySupplierLabel";
            this.primarySupplierLabel.Size = new System.Drawing.Size(94, 13);
            this.primarySupplierLabel.TabIndex = 69;
            this.primarySupplierLabel.Text = "n/a";
            this.primarySupplierLabel.ToolTip = "n/a";
            this.primarySupplierLabel.ToolTipController = this.toolTipController1;
            // 
            // upcHyperlinkEdit
            // 
            this.upcHyperlinkEdit.EditValue = "(UPC)";
            this.upcHyperlinkEdit.Location = new System.Drawing.Point(6, 0);
            this.upcHyperlinkEdit.Margin = new System.Windows.Forms.Padding(0);
            this.upcHyperlinkEdit.Name = "upcHyperlinkEdit";
            this.upcHyperlinkEdit.Properties.AllowFocused = false;
            this.upcHyperlinkEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.upcHyperlinkEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upcHyperlinkEdit.Properties.Appearance.Options.UseBackColor = true;
            this.upcHyperlinkEdit.Properties.Appearance.Options.UseFont = true;
            this.upcHyperlinkEdit.Properties.AutoHeight = false;
            this.upcHyperlinkEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.upcHyperlinkEdit.Size = new System.Drawing.Size(128, 18);
            this.upcHyperlinkEdit.TabIndex = 39;
            this.upcHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.upcHyperlinkEdit_OpenLink);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(187, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 65;
            this.label13.Text = "SKU:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(3, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "Primary Supplier:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // priceReqCheckEdit
            // 
            this.priceReqCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.priceReqCheckEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priceReqCheckEdit.Enabled = false;
            this.priceReqCheckEdit.Location = new System.Drawing.Point(265, 67);
            this.priceReqCheckEdit.Name = "priceReqCheckEdit";
            this.priceReqCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.priceReqCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.priceReqCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.priceReqCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.priceReqCheckEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.priceReqCheckEdit.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.priceReqCheckEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.priceReqCheckEdit.Properties.Caption = "Price Req.";
            this.priceReqCheckEdit.Size = new System.Drawing.Size(80, 19);
            this.priceReqCheckEdit.TabIndex = 62;
            this.priceReqCheckEdit.Click += new System.EventHandler(this.priceReqCheckEdit_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Label Size:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(187, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Type:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Status:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(4, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "Category:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // foodStampCheckEdit
            // 
            this.foodStampCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.foodStampCheckEdit.Location = new System.Drawing.Point(265, 51);
            this.foodStampCheckEdit.Name = "foodStampCheckEdit";
            this.foodStampCheckEdit.Properties.Caption = "Food Stamp";
            this.foodStampCheckEdit.Properties.ReadOnly = true;
            this.foodStampCheckEdit.Size = new System.Drawing.Size(80, 19);
            this.foodStampCheckEdit.TabIndex = 53;
            // 
            // taxACheckEdit
            // 
            this.taxACheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taxACheckEdit.Location = new System.Drawing.Point(265, 35);
            this.taxACheckEdit.Name = "taxACheckEdit";
            this.taxACheckEdit.Properties.Caption = "Taxable";
            this.taxACheckEdit.Properties.ReadOnly = true;
            this.taxACheckEdit.Size = new System.Drawing.Size(80, 19);
            this.taxACheckEdit.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Size, Uom";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 46;
            this.label7.Text = "Department:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Description:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Brand:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ItemInfoPanel
            // 
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ItemInfoPanel";
            this.Size = new System.Drawing.Size(349, 157);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posValidCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSizeLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcHyperlinkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceReqCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    } // End of public class ItemInfoPanel 
} // End of namespace CydeRex.Shared
