namespace CydeRex.Shared
{
    partial class AllowanceBatchQuickEntryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSticky = new DevExpress.XtraEditors.CheckEdit();
            this.btnOpenBatch = new DevExpress.XtraEditors.SimpleButton();
            this.hlCoupon = new DevExpress.XtraEditors.HyperLinkEdit();
            this.txtCoupon = new DevExpress.XtraEditors.ButtonEdit();
            this.qePriceBatchInfo = new DevExpress.XtraEditors.LabelControl();
            this.qeInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.qeMpGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.qeBatchDealPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.qeBatchDealQtyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lePriceMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.qeBatchSpecialPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtAllowanceAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblAllowanceAmount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpc = new DevExpress.XtraEditors.TextEdit();
            this.leAllowanceType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAllowancePercent = new DevExpress.XtraEditors.LabelControl();
            this.txtAllowancePercent = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSticky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlCoupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeMpGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealPriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealQtyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePriceMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchSpecialPriceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowanceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAllowanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowancePercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSticky
            // 
            this.chkSticky.EditValue = true;
            this.chkSticky.Location = new System.Drawing.Point(9, 120);
            this.chkSticky.Name = "chkSticky";
            this.chkSticky.Properties.Caption = "Sticky Item";
            this.chkSticky.Size = new System.Drawing.Size(75, 19);
            this.chkSticky.TabIndex = 22;
            this.chkSticky.TabStop = false;
            // 
            // btnOpenBatch
            // 
            this.btnOpenBatch.Location = new System.Drawing.Point(276, 172);
            this.btnOpenBatch.Name = "btnOpenBatch";
            this.btnOpenBatch.Size = new System.Drawing.Size(75, 23);
            this.btnOpenBatch.TabIndex = 12;
            this.btnOpenBatch.Text = "Open Batch";
            this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
            // 
            // hlCoupon
            // 
            this.hlCoupon.Location = new System.Drawing.Point(226, 120);
            this.hlCoupon.Name = "hlCoupon";
            this.hlCoupon.Size = new System.Drawing.Size(128, 20);
            this.hlCoupon.TabIndex = 16;
            this.hlCoupon.TabStop = false;
            this.hlCoupon.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hlCoupon_OpenLink);
            // 
            // txtCoupon
            // 
            this.txtCoupon.Location = new System.Drawing.Point(297, 95);
            this.txtCoupon.Name = "txtCoupon";
            this.txtCoupon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCoupon.Properties.Mask.EditMask = "\\d{1,5}";
            this.txtCoupon.Properties.Mask.IgnoreMaskBlank = false;
            this.txtCoupon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCoupon.Properties.Mask.ShowPlaceHolders = false;
            this.txtCoupon.Size = new System.Drawing.Size(57, 20);
            this.txtCoupon.TabIndex = 9;
            this.txtCoupon.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCoupon_ButtonPressed);
            // 
            // qePriceBatchInfo
            // 
            this.qePriceBatchInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.qePriceBatchInfo.Location = new System.Drawing.Point(11, 146);
            this.qePriceBatchInfo.Name = "qePriceBatchInfo";
            this.qePriceBatchInfo.Size = new System.Drawing.Size(343, 19);
            this.qePriceBatchInfo.TabIndex = 17;
            this.qePriceBatchInfo.Text = "Price batch not created yet.";
            // 
            // qeInfoLabel
            // 
            this.qeInfoLabel.Appearance.BackColor = System.Drawing.Color.Red;
            this.qeInfoLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.qeInfoLabel.Appearance.Options.UseBackColor = true;
            this.qeInfoLabel.Appearance.Options.UseForeColor = true;
            this.qeInfoLabel.Appearance.Options.UseTextOptions = true;
            this.qeInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.qeInfoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.qeInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.qeInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.qeInfoLabel.Location = new System.Drawing.Point(10, 53);
            this.qeInfoLabel.Name = "qeInfoLabel";
            this.qeInfoLabel.Size = new System.Drawing.Size(344, 21);
            this.qeInfoLabel.TabIndex = 4;
            this.qeInfoLabel.Text = "Wrong Supplier";
            this.qeInfoLabel.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(12, 172);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(146, 172);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(297, 80);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 11);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Coupon";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(179, 80);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 11);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "MP Grp";
            // 
            // qeMpGroupTextEdit
            // 
            this.qeMpGroupTextEdit.Location = new System.Drawing.Point(179, 95);
            this.qeMpGroupTextEdit.Name = "qeMpGroupTextEdit";
            this.qeMpGroupTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.qeMpGroupTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qeMpGroupTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
            this.qeMpGroupTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.qeMpGroupTextEdit.Size = new System.Drawing.Size(42, 20);
            this.qeMpGroupTextEdit.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(228, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(42, 11);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "Deal Price";
            // 
            // qeBatchDealPriceTextEdit
            // 
            this.qeBatchDealPriceTextEdit.Location = new System.Drawing.Point(227, 95);
            this.qeBatchDealPriceTextEdit.Name = "qeBatchDealPriceTextEdit";
            this.qeBatchDealPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.qeBatchDealPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qeBatchDealPriceTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.qeBatchDealPriceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.qeBatchDealPriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.qeBatchDealPriceTextEdit.Properties.Mask.SaveLiteral = false;
            this.qeBatchDealPriceTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.qeBatchDealPriceTextEdit.Size = new System.Drawing.Size(64, 20);
            this.qeBatchDealPriceTextEdit.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(118, 80);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(39, 11);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Deal Qty";
            // 
            // qeBatchDealQtyTextEdit
            // 
            this.qeBatchDealQtyTextEdit.Location = new System.Drawing.Point(117, 95);
            this.qeBatchDealQtyTextEdit.Name = "qeBatchDealQtyTextEdit";
            this.qeBatchDealQtyTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.qeBatchDealQtyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qeBatchDealQtyTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
            this.qeBatchDealQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.qeBatchDealQtyTextEdit.Size = new System.Drawing.Size(56, 20);
            this.qeBatchDealQtyTextEdit.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(12, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(14, 11);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "PM";
            // 
            // lePriceMethod
            // 
            this.lePriceMethod.Location = new System.Drawing.Point(12, 95);
            this.lePriceMethod.Name = "lePriceMethod";
            this.lePriceMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePriceMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "Price Method", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lePriceMethod.Properties.DisplayMember = "PriceMethod";
            this.lePriceMethod.Properties.NullText = "";
            this.lePriceMethod.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lePriceMethod.Properties.ValueMember = "PriceMethod";
            this.lePriceMethod.Size = new System.Drawing.Size(40, 20);
            this.lePriceMethod.TabIndex = 4;
            this.lePriceMethod.EditValueChanged += new System.EventHandler(this.lePriceMethod_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(58, 80);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 11);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Price";
            // 
            // qeBatchSpecialPriceTextEdit
            // 
            this.qeBatchSpecialPriceTextEdit.Location = new System.Drawing.Point(58, 95);
            this.qeBatchSpecialPriceTextEdit.Name = "qeBatchSpecialPriceTextEdit";
            this.qeBatchSpecialPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.qeBatchSpecialPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qeBatchSpecialPriceTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.qeBatchSpecialPriceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.qeBatchSpecialPriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.qeBatchSpecialPriceTextEdit.Properties.Mask.SaveLiteral = false;
            this.qeBatchSpecialPriceTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.qeBatchSpecialPriceTextEdit.Size = new System.Drawing.Size(53, 20);
            this.qeBatchSpecialPriceTextEdit.TabIndex = 5;
            // 
            // txtAllowanceAmount
            // 
            this.txtAllowanceAmount.Location = new System.Drawing.Point(179, 27);
            this.txtAllowanceAmount.Name = "txtAllowanceAmount";
            this.txtAllowanceAmount.Properties.DisplayFormat.FormatString = "n2";
            this.txtAllowanceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAllowanceAmount.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtAllowanceAmount.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.txtAllowanceAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAllowanceAmount.Properties.Mask.SaveLiteral = false;
            this.txtAllowanceAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txtAllowanceAmount.Size = new System.Drawing.Size(56, 20);
            this.txtAllowanceAmount.TabIndex = 2;
            this.txtAllowanceAmount.Leave += new System.EventHandler(this.txtAllowanceAmount_Leave);
            // 
            // lblAllowanceAmount
            // 
            this.lblAllowanceAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblAllowanceAmount.Appearance.Options.UseFont = true;
            this.lblAllowanceAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAllowanceAmount.Location = new System.Drawing.Point(179, 12);
            this.lblAllowanceAmount.Name = "lblAllowanceAmount";
            this.lblAllowanceAmount.Size = new System.Drawing.Size(56, 13);
            this.lblAllowanceAmount.TabIndex = 2;
            this.lblAllowanceAmount.Text = "Allowance";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(58, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 11);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Upc";
            // 
            // txtUpc
            // 
            this.txtUpc.EditValue = "";
            this.txtUpc.Location = new System.Drawing.Point(57, 27);
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.Properties.Mask.EditMask = "\\d{1,13}";
            this.txtUpc.Properties.Mask.IgnoreMaskBlank = false;
            this.txtUpc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUpc.Properties.Mask.ShowPlaceHolders = false;
            this.txtUpc.Properties.MaxLength = 13;
            this.txtUpc.Size = new System.Drawing.Size(116, 20);
            this.txtUpc.TabIndex = 1;
            this.txtUpc.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtUpc_CustomDisplayText);
            this.txtUpc.Leave += new System.EventHandler(this.txtUpc_Leave);
            // 
            // leAllowanceType
            // 
            this.leAllowanceType.Location = new System.Drawing.Point(10, 27);
            this.leAllowanceType.Name = "leAllowanceType";
            this.leAllowanceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAllowanceType.Properties.NullText = "";
            this.leAllowanceType.Size = new System.Drawing.Size(41, 20);
            this.leAllowanceType.TabIndex = 0;
            this.leAllowanceType.EditValueChanged += new System.EventHandler(this.leAllowanceType_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 11);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Type";
            // 
            // lblAllowancePercent
            // 
            this.lblAllowancePercent.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblAllowancePercent.Appearance.Options.UseFont = true;
            this.lblAllowancePercent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAllowancePercent.Location = new System.Drawing.Point(241, 12);
            this.lblAllowancePercent.Name = "lblAllowancePercent";
            this.lblAllowancePercent.Size = new System.Drawing.Size(56, 13);
            this.lblAllowancePercent.TabIndex = 25;
            this.lblAllowancePercent.Text = "Net Cost";
            // 
            // txtAllowancePercent
            // 
            this.txtAllowancePercent.Location = new System.Drawing.Point(241, 27);
            this.txtAllowancePercent.Name = "txtAllowancePercent";
            this.txtAllowancePercent.Properties.DisplayFormat.FormatString = "n2";
            this.txtAllowancePercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAllowancePercent.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtAllowancePercent.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.txtAllowancePercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAllowancePercent.Properties.Mask.SaveLiteral = false;
            this.txtAllowancePercent.Properties.Mask.ShowPlaceHolders = false;
            this.txtAllowancePercent.Size = new System.Drawing.Size(56, 20);
            this.txtAllowancePercent.TabIndex = 3;
            this.txtAllowancePercent.Leave += new System.EventHandler(this.txtAllowancePercent_Leave);
            // 
            // AllowanceBatchQuickEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 204);
            this.Controls.Add(this.lblAllowancePercent);
            this.Controls.Add(this.txtAllowancePercent);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.leAllowanceType);
            this.Controls.Add(this.chkSticky);
            this.Controls.Add(this.btnOpenBatch);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.hlCoupon);
            this.Controls.Add(this.txtUpc);
            this.Controls.Add(this.txtCoupon);
            this.Controls.Add(this.lblAllowanceAmount);
            this.Controls.Add(this.qePriceBatchInfo);
            this.Controls.Add(this.txtAllowanceAmount);
            this.Controls.Add(this.qeInfoLabel);
            this.Controls.Add(this.qeBatchSpecialPriceTextEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lePriceMethod);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.qeBatchDealQtyTextEdit);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.qeMpGroupTextEdit);
            this.Controls.Add(this.qeBatchDealPriceTextEdit);
            this.Controls.Add(this.labelControl12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllowanceBatchQuickEntryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Allowance Quick Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllowanceBatchQuickEntryForm_FormClosing);
            this.Load += new System.EventHandler(this.AllowanceBatchQuickEntryForm_Load);
            this.Shown += new System.EventHandler(this.AllowanceBatchQuickEntryForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chkSticky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeMpGroupTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealPriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealQtyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePriceMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qeBatchSpecialPriceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowanceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAllowanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowancePercent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkSticky;
        private DevExpress.XtraEditors.SimpleButton btnOpenBatch;
        private DevExpress.XtraEditors.HyperLinkEdit hlCoupon;
        private DevExpress.XtraEditors.ButtonEdit txtCoupon;
        private DevExpress.XtraEditors.LabelControl qePriceBatchInfo;
        private DevExpress.XtraEditors.LabelControl qeInfoLabel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit qeMpGroupTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit qeBatchDealPriceTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit qeBatchDealQtyTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lePriceMethod;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit qeBatchSpecialPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit txtAllowanceAmount;
        private DevExpress.XtraEditors.LabelControl lblAllowanceAmount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtUpc;
        private DevExpress.XtraEditors.LookUpEdit leAllowanceType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblAllowancePercent;
        private DevExpress.XtraEditors.TextEdit txtAllowancePercent;
    }
}
