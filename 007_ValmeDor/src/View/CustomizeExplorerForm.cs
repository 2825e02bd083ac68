/*
 * A dialog that edits display options for the explorer grid, stored in IocContainer.AppSettings,
 * and applies each change at once to the MainWindow it is given. The constructor loads the editors
 * from the settings before it attaches the change handlers, so loading the starting values neither
 * writes back nor refreshes the grid. Each handler stores the new value, then calls
 * SetupExplorerGridProperties and/or BestFitColumns on the main window.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace ValmeDor.View
{
    internal class CustomizeExplorerForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private ValmeDor.Controls.MyComboBoxEdit headerFontEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl1;
        private ValmeDor.Controls.MyComboBoxEdit cellFontEdit;
        private ValmeDor.Controls.ExcelButton simpleButton1;
        private CheckEdit wrapItemEdit;
        private CheckEdit autoSizeColumEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl2;
        private ValmeDor.Controls.MyTextEdit itemColumnWidthEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl3;
        private CheckEdit showService;
        private CheckEdit showOption;

        internal CustomizeExplorerForm(MainWindow mainWindow)
        {
            InitializeComponent();
            // The same size list, 6 to 18, feeds both combo boxes; the editors disable free text,
            // so a value can only come from this list.
            var fontSizes = new int[] { 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
            this.headerFontEdit.Properties.Items.AddRange(fontSizes);
            this.cellFontEdit.Properties.Items.AddRange(fontSizes);
            // Settings hold font sizes as deltas from a base of 8 for headers and 9 for cells; a
            // header delta of 2 shows as 10. The handlers below subtract the same bases, so the
            // two must stay in step.
            this.headerFontEdit.EditValue = IocContainer.AppSettings.ExchExplorerHeaderFontSizeDelta + 8;
            this.cellFontEdit.EditValue = IocContainer.AppSettings.ExchExplorerCellFontSizeDelta + 9;
            this.wrapItemEdit.EditValue = IocContainer.AppSettings.ExchExplorerWrapItemColText;
            this.autoSizeColumEdit.EditValue = IocContainer.AppSettings.EnableBestFitColWidth;
            showService.EditValue = IocContainer.AppSettings.ShowServiceColumn;
            this.showOption.EditValue = IocContainer.AppSettings.ShowOptionColumn;
            // The width is two-way bound and written on each property change, with no grid refresh
            // called from here.
            this.itemColumnWidthEdit.DataBindings.Add("EditValue", IocContainer.AppSettings, "ExchExplorerItemColWidth", true, DataSourceUpdateMode.OnPropertyChanged);
            autoSizeColumEdit.EditValueChanged += (sender, args) => { IocContainer.AppSettings.EnableBestFitColWidth = (bool)this.autoSizeColumEdit.EditValue; mainWindow.BestFitColumns(); };
            // Grid properties are rebuilt before best-fit so that widths are computed for the new
            // set of columns.
            this.showService.EditValueChanged += (sender, args) => { IocContainer.AppSettings.ShowServiceColumn = (bool)showService.EditValue; mainWindow.SetupExplorerGridProperties(); mainWindow.BestFitColumns(); };
            this.showOption.EditValueChanged += (sender, args) => { IocContainer.AppSettings.ShowOptionColumn = (bool)this.showOption.EditValue; mainWindow.SetupExplorerGridProperties(); mainWindow.BestFitColumns(); };
            this.wrapItemEdit.EditValueChanged += (sender, args) => { IocContainer.AppSettings.ExchExplorerWrapItemColText = (bool)this.wrapItemEdit.EditValue; mainWindow.SetupExplorerGridProperties(); };
            headerFontEdit.EditValueChanged += (sender, args) => { IocContainer.AppSettings.ExchExplorerHeaderFontSizeDelta = Convert.ToInt32(headerFontEdit.EditValue) - 8; mainWindow.SetupExplorerGridProperties(); mainWindow.BestFitColumns(); };
            cellFontEdit.EditValueChanged += (sender, args) => { IocContainer.AppSettings.ExchExplorerCellFontSizeDelta = Convert.ToInt32(cellFontEdit.EditValue) - 9; mainWindow.SetupExplorerGridProperties(); mainWindow.BestFitColumns(); };
            // Focus moves to the button before closing, so the focused editor loses focus first.
            simpleButton1.Click += (sender, args) => { this.simpleButton1.Focus(); Close(); };
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; AcceptButton makes Enter run the Close button's handler, and Manual
        /// start position leaves placement to the caller.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerFontEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.cellFontEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.simpleButton1 = new ValmeDor.Controls.ExcelButton();
            this.wrapItemEdit = new DevExpress.XtraEditors.CheckEdit();
            this.autoSizeColumEdit = new DevExpress.XtraEditors.CheckEdit();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.itemColumnWidthEdit = new ValmeDor.Controls.MyTextEdit();
            this.myLabelControl3 = new ValmeDor.Controls.MyLabelControl();
            this.showService = new DevExpress.XtraEditors.CheckEdit();
            this.showOption = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.headerFontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellFontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wrapItemEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSizeColumEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColumnWidthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // headerFontEdit
            // 
            this.headerFontEdit.EvvotixValue = null;
            this.headerFontEdit.Location = new System.Drawing.Point(121, 136);
            this.headerFontEdit.MaxValue = null;
            this.headerFontEdit.MinValue = null;
            this.headerFontEdit.Name = "headerFontEdit";
            this.headerFontEdit.Properties.AllowFocused = false;
            this.headerFontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.headerFontEdit.Properties.DropDownRows = 15;
            this.headerFontEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.headerFontEdit.Size = new System.Drawing.Size(100, 20);
            this.headerFontEdit.TabIndex = 2;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.myLabelControl1.Location = new System.Drawing.Point(12, 111);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(79, 17);
            this.myLabelControl1.TabIndex = 1;
            this.myLabelControl1.Text = "Cell font size";
            // 
            // cellFontEdit
            // 
            this.cellFontEdit.EvvotixValue = null;
            this.cellFontEdit.Location = new System.Drawing.Point(121, 110);
            this.cellFontEdit.MaxValue = null;
            this.cellFontEdit.MinValue = null;
            this.cellFontEdit.Name = "cellFontEdit";
            this.cellFontEdit.Properties.AllowFocused = false;
            this.cellFontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cellFontEdit.Properties.DropDownRows = 15;
            this.cellFontEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cellFontEdit.Size = new System.Drawing.Size(100, 20);
            this.cellFontEdit.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(196, 231);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Close";
            // 
            // wrapItemEdit
            // 
            this.wrapItemEdit.Location = new System.Drawing.Point(10, 85);
            this.wrapItemEdit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.wrapItemEdit.Name = "wrapItemEdit";
            this.wrapItemEdit.Properties.Caption = "Wrap cell text";
            this.wrapItemEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.wrapItemEdit.Size = new System.Drawing.Size(129, 19);
            this.wrapItemEdit.TabIndex = 4;
            // 
            // autoSizeColumEdit
            // 
            this.autoSizeColumEdit.Location = new System.Drawing.Point(10, 12);
            this.autoSizeColumEdit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.autoSizeColumEdit.Name = "autoSizeColumEdit";
            this.autoSizeColumEdit.Properties.Caption = "Autosize cost columns";
            this.autoSizeColumEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.autoSizeColumEdit.Size = new System.Drawing.Size(129, 19);
            this.autoSizeColumEdit.TabIndex = 5;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.myLabelControl2.Location = new System.Drawing.Point(12, 137);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(79, 17);
            this.myLabelControl2.TabIndex = 6;
            this.myLabelControl2.Text = "Header font size";
            // 
            // itemColumnWidthEdit
            // 
            this.itemColumnWidthEdit.EvvotixValue = null;
            this.itemColumnWidthEdit.Location = new System.Drawing.Point(121, 162);
            this.itemColumnWidthEdit.Name = "itemColumnWidthEdit";
            this.itemColumnWidthEdit.Size = new System.Drawing.Size(100, 20);
            this.itemColumnWidthEdit.TabIndex = 7;
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.myLabelControl3.Location = new System.Drawing.Point(12, 163);
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size(93, 17);
            this.myLabelControl3.TabIndex = 8;
            this.myLabelControl3.Text = "Item column width";
            // 
            // showService
            // 
            this.showService.Location = new System.Drawing.Point(10, 35);
            this.showService.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.showService.Name = "showService";
            this.showService.Properties.Caption = "Show service column";
            this.showService.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showService.Size = new System.Drawing.Size(129, 19);
            this.showService.TabIndex = 9;
            // 
            // showOption
            // 
            this.showOption.Location = new System.Drawing.Point(10, 60);
            this.showOption.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.showOption.Name = "showOption";
            this.showOption.Properties.Caption = "Show option column";
            this.showOption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showOption.Size = new System.Drawing.Size(129, 19);
            this.showOption.TabIndex = 10;
            // 
            // CustomizeExplorerForm
            // 
            this.AcceptButton = this.simpleButton1;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 266);
            this.Controls.Add(this.showOption);
            this.Controls.Add(this.showService);
            this.Controls.Add(this.myLabelControl3);
            this.Controls.Add(this.itemColumnWidthEdit);
            this.Controls.Add(this.myLabelControl2);
            this.Controls.Add(this.autoSizeColumEdit);
            this.Controls.Add(this.wrapItemEdit);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.cellFontEdit);
            this.Controls.Add(this.myLabelControl1);
            this.Controls.Add(this.headerFontEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeExplorerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Heat Exchanger Explorer Settings";
            ((System.ComponentModel.ISupportInitialize)(this.headerFontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellFontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wrapItemEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSizeColumEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColumnWidthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showOption.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
