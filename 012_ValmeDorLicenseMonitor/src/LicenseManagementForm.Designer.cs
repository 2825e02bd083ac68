namespace ValmeDor.LicenseMonitor
{
    partial class LicenseManagementForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colSentinelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExpDate;
        private DevExpress.XtraEditors.SimpleButton openLicenseManagerBtn;
        private DevExpress.XtraEditors.SimpleButton refreshLicensesBtn;
        private DevExpress.XtraEditors.SimpleButton applyLicenseFileBtn;
        private DevExpress.XtraEditors.SimpleButton createLicenseRequestBtn;
        private DevExpress.XtraEditors.LabelControl labelControlA;
        private DevExpress.XtraEditors.SimpleButton closeBtn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton _loginButton;
        private DevExpress.XtraEditors.LabelControl _loginUserLabel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Panel panel1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseManagementForm));
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.openLicenseManagerBtn = new DevExpress.XtraEditors.SimpleButton();
            this.refreshLicensesBtn = new DevExpress.XtraEditors.SimpleButton();
            this.applyLicenseFileBtn = new DevExpress.XtraEditors.SimpleButton();
            this.createLicenseRequestBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentinelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.closeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this._loginButton = new DevExpress.XtraEditors.SimpleButton();
            this._loginUserLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlA
            // 
            this.labelControlA.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelControlA.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(94)))), ((int)(((byte)(96)))));
            this.labelControlA.Appearance.Options.UseFont = true;
            this.labelControlA.Appearance.Options.UseForeColor = true;
            this.labelControlA.Location = new System.Drawing.Point(21, 358);
            this.labelControlA.Margin = new System.Windows.Forms.Padding(12, 22, 12, 8);
            this.labelControlA.Name = "labelControlA";
            this.labelControlA.Size = new System.Drawing.Size(206, 17);
            this.labelControlA.TabIndex = 10;
            this.labelControlA.Text = "Sentinel License Activation (SL/HL)";
            // 
            // openLicenseManagerBtn
            // 
            this.openLicenseManagerBtn.AllowFocus = false;
            this.openLicenseManagerBtn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.openLicenseManagerBtn.Appearance.Options.UseFont = true;
            this.openLicenseManagerBtn.Location = new System.Drawing.Point(21, 581);
            this.openLicenseManagerBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.openLicenseManagerBtn.Margin = new System.Windows.Forms.Padding(12);
            this.openLicenseManagerBtn.Name = "openLicenseManagerBtn";
            this.openLicenseManagerBtn.Size = new System.Drawing.Size(190, 38);
            this.openLicenseManagerBtn.TabIndex = 9;
            this.openLicenseManagerBtn.Text = "Open License Manager";
            // 
            // refreshLicensesBtn
            // 
            this.refreshLicensesBtn.AllowFocus = false;
            this.refreshLicensesBtn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.refreshLicensesBtn.Appearance.Options.UseFont = true;
            this.refreshLicensesBtn.Location = new System.Drawing.Point(21, 519);
            this.refreshLicensesBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.refreshLicensesBtn.Margin = new System.Windows.Forms.Padding(12);
            this.refreshLicensesBtn.Name = "refreshLicensesBtn";
            this.refreshLicensesBtn.Size = new System.Drawing.Size(190, 38);
            this.refreshLicensesBtn.TabIndex = 8;
            this.refreshLicensesBtn.Text = "Refresh Licenses";
            // 
            // applyLicenseFileBtn
            // 
            this.applyLicenseFileBtn.AllowFocus = false;
            this.applyLicenseFileBtn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.applyLicenseFileBtn.Appearance.Options.UseFont = true;
            this.applyLicenseFileBtn.Location = new System.Drawing.Point(21, 457);
            this.applyLicenseFileBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.applyLicenseFileBtn.Margin = new System.Windows.Forms.Padding(12);
            this.applyLicenseFileBtn.Name = "applyLicenseFileBtn";
            this.applyLicenseFileBtn.Size = new System.Drawing.Size(190, 38);
            this.applyLicenseFileBtn.TabIndex = 7;
            this.applyLicenseFileBtn.Text = "Apply License File";
            // 
            // createLicenseRequestBtn
            // 
            this.createLicenseRequestBtn.AllowFocus = false;
            this.createLicenseRequestBtn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.createLicenseRequestBtn.Appearance.Options.UseFont = true;
            this.createLicenseRequestBtn.Location = new System.Drawing.Point(21, 395);
            this.createLicenseRequestBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.createLicenseRequestBtn.Margin = new System.Windows.Forms.Padding(12);
            this.createLicenseRequestBtn.Name = "createLicenseRequestBtn";
            this.createLicenseRequestBtn.Size = new System.Drawing.Size(190, 38);
            this.createLicenseRequestBtn.TabIndex = 6;
            this.createLicenseRequestBtn.Text = "Create License Request";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(21, 70);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(12);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(813, 149);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.ColumnPanelRowHeight = 32;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendor,
            this.colStatus,
            this.colDaysRemaining,
            this.colSentinelCode,
            this.colExpDate});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 32;
            // 
            // colVendor
            // 
            this.colVendor.Caption = "License Source";
            this.colVendor.Name = "colVendor";
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 0;
            this.colVendor.Width = 153;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "License Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            this.colStatus.Width = 145;
            // 
            // colDaysRemaining
            // 
            this.colDaysRemaining.AppearanceCell.Options.UseTextOptions = true;
            this.colDaysRemaining.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDaysRemaining.Caption = "Days Remaining";
            this.colDaysRemaining.DisplayFormat.FormatString = "0.##";
            this.colDaysRemaining.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDaysRemaining.Name = "colDaysRemaining";
            this.colDaysRemaining.Visible = true;
            this.colDaysRemaining.VisibleIndex = 2;
            this.colDaysRemaining.Width = 140;
            // 
            // colSentinelCode
            // 
            this.colSentinelCode.AppearanceCell.Options.UseTextOptions = true;
            this.colSentinelCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSentinelCode.Caption = "System Code";
            this.colSentinelCode.Name = "colSentinelCode";
            this.colSentinelCode.Visible = true;
            this.colSentinelCode.VisibleIndex = 4;
            this.colSentinelCode.Width = 210;
            // 
            // colExpDate
            // 
            this.colExpDate.Caption = "Expiration Date";
            this.colExpDate.Name = "colExpDate";
            this.colExpDate.Visible = true;
            this.colExpDate.VisibleIndex = 3;
            this.colExpDate.Width = 176;
            // 
            // closeBtn
            // 
            this.closeBtn.AllowFocus = false;
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.closeBtn.Appearance.Options.UseFont = true;
            this.closeBtn.Location = new System.Drawing.Point(758, 694);
            this.closeBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.closeBtn.Margin = new System.Windows.Forms.Padding(12);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(76, 32);
            this.closeBtn.TabIndex = 12;
            this.closeBtn.Text = "Close";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(235, 408);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(235, 470);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(235, 533);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "labelControl3";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(235, 595);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "labelControl4";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(94)))), ((int)(((byte)(96)))));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(21, 16);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(12, 16, 12, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(85, 17);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "License Status";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(21, 40);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(12, 6, 12, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(353, 15);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Checks availability of Sentinel (SL/HL) and ObdaVex Cloud license";
            // 
            // _loginButton
            // 
            this._loginButton.AllowFocus = false;
            this._loginButton.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._loginButton.Appearance.Options.UseFont = true;
            this._loginButton.Location = new System.Drawing.Point(21, 286);
            this._loginButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this._loginButton.Margin = new System.Windows.Forms.Padding(12);
            this._loginButton.Name = "_loginButton";
            this._loginButton.Size = new System.Drawing.Size(190, 38);
            this._loginButton.TabIndex = 20;
            this._loginButton.Text = "Sign In";
            // 
            // _loginUserLabel
            // 
            this._loginUserLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this._loginUserLabel.Location = new System.Drawing.Point(235, 295);
            this._loginUserLabel.Margin = new System.Windows.Forms.Padding(12);
            this._loginUserLabel.Name = "_loginUserLabel";
            this._loginUserLabel.Size = new System.Drawing.Size(200, 20);
            this._loginUserLabel.TabIndex = 21;
            this._loginUserLabel.Text = "_loginUserLabel";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(94)))), ((int)(((byte)(96)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(21, 249);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(12, 22, 12, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(147, 17);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Cloud License Activation";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.labelControl6);
            this.xtraScrollableControl1.Controls.Add(this.labelControl5);
            this.xtraScrollableControl1.Controls.Add(this.applyLicenseFileBtn);
            this.xtraScrollableControl1.Controls.Add(this._loginUserLabel);
            this.xtraScrollableControl1.Controls.Add(this.createLicenseRequestBtn);
            this.xtraScrollableControl1.Controls.Add(this._loginButton);
            this.xtraScrollableControl1.Controls.Add(this.gridControl1);
            this.xtraScrollableControl1.Controls.Add(this.labelControl7);
            this.xtraScrollableControl1.Controls.Add(this.refreshLicensesBtn);
            this.xtraScrollableControl1.Controls.Add(this.labelControlA);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Controls.Add(this.openLicenseManagerBtn);
            this.xtraScrollableControl1.Controls.Add(this.labelControl3);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.labelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(855, 663);
            this.xtraScrollableControl1.TabIndex = 23;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 663);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(855, 84);
            this.panel1.TabIndex = 24;
            // 
            // LicenseManagementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 747);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "LicenseManagementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ObdaVex License Manager";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
