using ValmeDor.Controls;
using ValmeDor.View.HeatExchangers;

namespace ValmeDor.View
{
    partial class ShopsForm
    {
        private System.ComponentModel.IContainer components;
        private MyLabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected internal MyLabelControl plantSiteLbl;
        protected internal MyLabelControl labelControl1;
        private MyComboBoxEdit currencyEdit;
        private MyScrollableControl xtraScrollableControl1;
        private ExcelButton okBtn;
        private MyLabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private ExcelButton deleteBtn;
        private ExcelButton addBtn;
        private ExcelButton cancelBtn;
        private MyTextEdit locationEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl shopConfigLbl;
        private MyLookUpEdit shellTubeConfigEdit;
        private MyLookUpEdit airCoolerConfigEdit;
        private MyLabelControl airCoolerConfigLbl;
        private MyLabelControl shellTubeConfigLbl;
        private ExcelButton viewShopConfigurationsBtn;
        private ExcelButton exportBtn;
        private ExcelButton importBtn;
        private EquipmentRatesUserControl ratesUserControl4;
        private EquipmentRatesUserControl ratesUserControl3;
        private EquipmentRatesUserControl ratesUserControl2;
        private EquipmentRatesUserControl ratesUserControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopsForm));
            this.labelControl6 = new ValmeDor.Controls.MyLabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new ValmeDor.Controls.MyScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.viewShopConfigurationsBtn = new ValmeDor.Controls.ExcelButton();
            this.airCoolerConfigEdit = new ValmeDor.Controls.MyLookUpEdit();
            this.airCoolerConfigLbl = new ValmeDor.Controls.MyLabelControl();
            this.shellTubeConfigLbl = new ValmeDor.Controls.MyLabelControl();
            this.shopConfigLbl = new DevExpress.XtraEditors.LabelControl();
            this.locationEdit = new ValmeDor.Controls.MyTextEdit();
            this.shellTubeConfigEdit = new ValmeDor.Controls.MyLookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.currencyEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.plantSiteLbl = new ValmeDor.Controls.MyLabelControl();
            this.labelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.labelControl10 = new ValmeDor.Controls.MyLabelControl();
            this.deleteBtn = new ValmeDor.Controls.ExcelButton();
            this.addBtn = new ValmeDor.Controls.ExcelButton();
            this.cancelBtn = new ValmeDor.Controls.ExcelButton();
            this.exportBtn = new ValmeDor.Controls.ExcelButton();
            this.importBtn = new ValmeDor.Controls.ExcelButton();
            this.ratesUserControl1 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            this.ratesUserControl2 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            this.ratesUserControl3 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            this.ratesUserControl4 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.airCoolerConfigEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellTubeConfigEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 120;
            this.labelControl6.Text = "Currency";
            this.labelControl6.UseMnemonic = false;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(10, 134);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(252, 614);
            this.gridControl.TabIndex = 125;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            this.panelControl1.Location = new System.Drawing.Point(273, 134);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(699, 614);
            this.panelControl1.TabIndex = 126;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtraScrollableControl1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Appearance.Options.UseBorderColor = true;
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(695, 610);
            this.xtraScrollableControl1.TabIndex = 129;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ratesUserControl4);
            this.panelControl2.Controls.Add(this.ratesUserControl3);
            this.panelControl2.Controls.Add(this.ratesUserControl2);
            this.panelControl2.Controls.Add(this.ratesUserControl1);
            this.panelControl2.Controls.Add(this.viewShopConfigurationsBtn);
            this.panelControl2.Controls.Add(this.airCoolerConfigEdit);
            this.panelControl2.Controls.Add(this.airCoolerConfigLbl);
            this.panelControl2.Controls.Add(this.shellTubeConfigLbl);
            this.panelControl2.Controls.Add(this.shopConfigLbl);
            this.panelControl2.Controls.Add(this.locationEdit);
            this.panelControl2.Controls.Add(this.shellTubeConfigEdit);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.currencyEdit);
            this.panelControl2.Location = new System.Drawing.Point(13, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(661, 593);
            this.panelControl2.TabIndex = 133;
            this.panelControl2.Visible = false;
            // 
            // viewShopConfigurationsBtn
            // 
            this.viewShopConfigurationsBtn.Location = new System.Drawing.Point(0, 551);
            this.viewShopConfigurationsBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.viewShopConfigurationsBtn.Name = "viewShopConfigurationsBtn";
            this.viewShopConfigurationsBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.viewShopConfigurationsBtn.Size = new System.Drawing.Size(381, 23);
            this.viewShopConfigurationsBtn.TabIndex = 145;
            this.viewShopConfigurationsBtn.Text = "View Shop Configurations";
            // 
            // airCoolerConfigEdit
            // 
            this.airCoolerConfigEdit.Description = null;
            this.airCoolerConfigEdit.DisplayName = null;
            this.airCoolerConfigEdit.EditorOffset = 0;
            this.airCoolerConfigEdit.EditorWidth = 0;
            this.airCoolerConfigEdit.EvvotixValue = null;
            this.airCoolerConfigEdit.IsRequired = false;
            this.airCoolerConfigEdit.Location = new System.Drawing.Point(173, 523);
            this.airCoolerConfigEdit.MaxValue = null;
            this.airCoolerConfigEdit.MinValue = null;
            this.airCoolerConfigEdit.Name = "airCoolerConfigEdit";
            this.airCoolerConfigEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.airCoolerConfigEdit.Properties.NullText = "";
            this.airCoolerConfigEdit.Size = new System.Drawing.Size(237, 20);
            this.airCoolerConfigEdit.TabIndex = 144;
            // 
            // airCoolerConfigLbl
            // 
            this.airCoolerConfigLbl.Location = new System.Drawing.Point(0, 526);
            this.airCoolerConfigLbl.Name = "airCoolerConfigLbl";
            this.airCoolerConfigLbl.Size = new System.Drawing.Size(115, 13);
            this.airCoolerConfigLbl.TabIndex = 143;
            this.airCoolerConfigLbl.Text = "Air Cooler Configuration";
            this.airCoolerConfigLbl.UseMnemonic = false;
            // 
            // shellTubeConfigLbl
            // 
            this.shellTubeConfigLbl.Location = new System.Drawing.Point(0, 500);
            this.shellTubeConfigLbl.Name = "shellTubeConfigLbl";
            this.shellTubeConfigLbl.Size = new System.Drawing.Size(167, 13);
            this.shellTubeConfigLbl.TabIndex = 142;
            this.shellTubeConfigLbl.Text = "Shell & Tube / Vessel Configuration";
            this.shellTubeConfigLbl.UseMnemonic = false;
            // 
            // shopConfigLbl
            // 
            this.shopConfigLbl.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.shopConfigLbl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.shopConfigLbl.Appearance.Options.UseFont = true;
            this.shopConfigLbl.Appearance.Options.UseForeColor = true;
            this.shopConfigLbl.Location = new System.Drawing.Point(0, 478);
            this.shopConfigLbl.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.shopConfigLbl.Name = "shopConfigLbl";
            this.shopConfigLbl.Size = new System.Drawing.Size(103, 13);
            this.shopConfigLbl.TabIndex = 135;
            this.shopConfigLbl.Text = "Shop Configuration";
            // 
            // locationEdit
            // 
            this.locationEdit.Enabled = false;
            this.locationEdit.EvvotixValue = null;
            this.locationEdit.Location = new System.Drawing.Point(85, 7);
            this.locationEdit.Name = "locationEdit";
            this.locationEdit.Size = new System.Drawing.Size(155, 20);
            this.locationEdit.TabIndex = 134;
            // 
            // shellTubeConfigEdit
            // 
            this.shellTubeConfigEdit.Description = null;
            this.shellTubeConfigEdit.DisplayName = null;
            this.shellTubeConfigEdit.EditorOffset = 0;
            this.shellTubeConfigEdit.EditorWidth = 0;
            this.shellTubeConfigEdit.EvvotixValue = null;
            this.shellTubeConfigEdit.IsRequired = false;
            this.shellTubeConfigEdit.Location = new System.Drawing.Point(173, 497);
            this.shellTubeConfigEdit.MaxValue = null;
            this.shellTubeConfigEdit.MinValue = null;
            this.shellTubeConfigEdit.Name = "shellTubeConfigEdit";
            this.shellTubeConfigEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shellTubeConfigEdit.Properties.NullText = "";
            this.shellTubeConfigEdit.Size = new System.Drawing.Size(237, 20);
            this.shellTubeConfigEdit.TabIndex = 134;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 135;
            this.labelControl4.Text = "Location";
            // 
            // currencyEdit
            // 
            this.currencyEdit.EvvotixValue = null;
            this.currencyEdit.Location = new System.Drawing.Point(85, 33);
            this.currencyEdit.MaxValue = null;
            this.currencyEdit.MinValue = null;
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyEdit.Size = new System.Drawing.Size(155, 20);
            this.currencyEdit.TabIndex = 1;
            // 
            // plantSiteLbl
            // 
            this.plantSiteLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plantSiteLbl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.plantSiteLbl.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.plantSiteLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.plantSiteLbl.Appearance.Options.UseBackColor = true;
            this.plantSiteLbl.Appearance.Options.UseBorderColor = true;
            this.plantSiteLbl.Appearance.Options.UseFont = true;
            this.plantSiteLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.plantSiteLbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plantSiteLbl.Location = new System.Drawing.Point(273, 107);
            this.plantSiteLbl.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.plantSiteLbl.Name = "plantSiteLbl";
            this.plantSiteLbl.Padding = new System.Windows.Forms.Padding(8);
            this.plantSiteLbl.Size = new System.Drawing.Size(699, 28);
            this.plantSiteLbl.TabIndex = 127;
            this.plantSiteLbl.Text = "Shop Properties";
            this.plantSiteLbl.UseMnemonic = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(10, 107);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(8);
            this.labelControl1.Size = new System.Drawing.Size(252, 28);
            this.labelControl1.TabIndex = 128;
            this.labelControl1.Text = "Shops";
            this.labelControl1.UseMnemonic = false;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okBtn.Location = new System.Drawing.Point(816, 763);
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 129;
            this.okBtn.Text = "OK";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(10, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(762, 39);
            this.labelControl10.TabIndex = 130;
            this.labelControl10.Text = "The shop is the place where the heat exchanger is fabricated.  The \'Shop File\' sav" +
    "es the user defined shop location data, shop configurations, and custom material" +
    " databases into a single file.\r\n\r\n";
            this.labelControl10.UseMnemonic = false;
            // 
            // deleteBtn
            // 
            this.deleteBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteBtn.ImageOptions.SvgImage")));
            this.deleteBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.deleteBtn.Location = new System.Drawing.Point(126, 75);
            this.deleteBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.deleteBtn.Size = new System.Drawing.Size(110, 24);
            this.deleteBtn.TabIndex = 132;
            this.deleteBtn.Text = "Delete Shop";
            // 
            // addBtn
            // 
            this.addBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.blue_plus;
            this.addBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.addBtn.Location = new System.Drawing.Point(10, 75);
            this.addBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.addBtn.Name = "addBtn";
            this.addBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.addBtn.Size = new System.Drawing.Size(110, 24);
            this.addBtn.TabIndex = 131;
            this.addBtn.Text = "New Shop";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.Location = new System.Drawing.Point(897, 763);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 133;
            this.cancelBtn.Text = "Cancel";
            // 
            // exportBtn
            // 
            this.exportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportBtn.ImageOptions.SvgImage")));
            this.exportBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.exportBtn.Location = new System.Drawing.Point(288, 75);
            this.exportBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.exportBtn.Size = new System.Drawing.Size(150, 24);
            this.exportBtn.TabIndex = 134;
            this.exportBtn.Text = "Export Shop File...";
            // 
            // importBtn
            // 
            this.importBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("importBtn.ImageOptions.SvgImage")));
            this.importBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.importBtn.Location = new System.Drawing.Point(444, 75);
            this.importBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.importBtn.Name = "importBtn";
            this.importBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.importBtn.Size = new System.Drawing.Size(150, 24);
            this.importBtn.TabIndex = 135;
            this.importBtn.Text = "Import Shop File...";
            // 
            // ratesUserControl1
            // 
            this.ratesUserControl1.Location = new System.Drawing.Point(0, 71);
            this.ratesUserControl1.Name = "ratesUserControl1";
            this.ratesUserControl1.Size = new System.Drawing.Size(299, 189);
            this.ratesUserControl1.TabIndex = 159;
            // 
            // ratesUserControl2
            // 
            this.ratesUserControl2.Location = new System.Drawing.Point(359, 71);
            this.ratesUserControl2.Name = "ratesUserControl2";
            this.ratesUserControl2.Size = new System.Drawing.Size(299, 189);
            this.ratesUserControl2.TabIndex = 160;
            // 
            // ratesUserControl3
            // 
            this.ratesUserControl3.Location = new System.Drawing.Point(0, 266);
            this.ratesUserControl3.Name = "ratesUserControl3";
            this.ratesUserControl3.Size = new System.Drawing.Size(299, 189);
            this.ratesUserControl3.TabIndex = 161;
            // 
            // ratesUserControl4
            // 
            this.ratesUserControl4.Location = new System.Drawing.Point(359, 266);
            this.ratesUserControl4.Name = "ratesUserControl4";
            this.ratesUserControl4.Size = new System.Drawing.Size(299, 189);
            this.ratesUserControl4.TabIndex = 162;
            // 
            // ShopsForm
            // 
            this.AcceptButton = this.okBtn;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 6);
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(986, 798);
            this.Controls.Add(this.importBtn);
            this.Controls.Add(this.exportBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.deleteBtn);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.plantSiteLbl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShopsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shop Locations";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.airCoolerConfigEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellTubeConfigEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
