namespace ValmeDor.View
{
    internal partial class ProgramDefaultsForm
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
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramDefaultsForm));
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.cancelBtn = new ValmeDor.Controls.ExcelButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.defaultValuesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.currencyGridControl = new DevExpress.XtraGrid.GridControl();
            this.currencyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConvRateFromUSD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new ValmeDor.Controls.MyXtraTabPage();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new ValmeDor.Controls.MyXtraTabPage();
            this.broseConfigDirectoryBtn = new Controls.ExcelButton();
            this.configDirectoryEdit = new Controls.MyTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.currencyEdit = new Controls.MyComboBoxEdit();
            this.plantEdit = new Controls.MyComboBoxEdit();
            this.shopEdit = new Controls.MyComboBoxEdit();
            this.myLabelControl3 = new Controls.MyLabelControl();
            this.myLabelControl2 = new Controls.MyLabelControl();
            this.myLabelControl1 = new Controls.MyLabelControl();
            this.errorReportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.motorTurndownEdit = new Controls.MyTextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.evalPeriodEdit = new Controls.MyTextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.restoreBtn = new ValmeDor.Controls.ExcelButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.roundReportWeights = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.bundleWtFactorEdit = new Controls.MyTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.hydroWtFactorEdit = new Controls.MyTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.emtyWtFactorEdit = new Controls.MyTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.defaultValuesBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyGridControl ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyGridView ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView3 ) ).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.configDirectoryEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.plantEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.shopEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.errorReportCheckEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.motorTurndownEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.evalPeriodEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.xtraTabControl1 ) ).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.roundReportWeights.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bundleWtFactorEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hydroWtFactorEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.emtyWtFactorEdit.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point( 260, 429 );
            this.okBtn.Margin = new System.Windows.Forms.Padding( 8, 8, 8, 3 );
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size( 75, 23 );
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler( this.okBtn_Click );
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point( 346, 429 );
            this.cancelBtn.Margin = new System.Windows.Forms.Padding( 3, 8, 3, 3 );
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cancelBtn.Size = new System.Drawing.Size( 75, 23 );
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler( this.cancelBtn_Click );
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "help.chm";
            // 
            // defaultValuesBindingSource
            // 
            this.defaultValuesBindingSource.DataSource = typeof( DevExpress.LookAndFeel.Design.AppSettings );
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ) );
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.Location = new System.Drawing.Point( 11, 11 );
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size( 408, 13 );
            this.labelControl24.TabIndex = 33;
            this.labelControl24.Text = "The default values are used when creating a new project or heat exchanger.";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.currencyGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // currencyGridControl
            // 
            this.currencyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.currencyGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.currencyGridControl.Location = new System.Drawing.Point( 12, 12 );
            this.currencyGridControl.MainView = this.currencyGridView;
            this.currencyGridControl.Name = "currencyGridControl";
            this.currencyGridControl.Size = new System.Drawing.Size( 314, 285 );
            this.currencyGridControl.TabIndex = 33;
            this.currencyGridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.currencyGridView,
            this.gridView3,
            this.gridView1} );
            // 
            // currencyGridView
            // 
            this.currencyGridView.ColumnPanelRowHeight = 24;
            this.currencyGridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurrencyName,
            this.colConvRateFromUSD} );
            this.currencyGridView.GridControl = this.currencyGridControl;
            this.currencyGridView.Name = "currencyGridView";
            this.currencyGridView.OptionsCustomization.AllowColumnMoving = false;
            this.currencyGridView.OptionsCustomization.AllowGroup = false;
            this.currencyGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.currencyGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.currencyGridView.OptionsView.ShowGroupPanel = false;
            this.currencyGridView.OptionsView.ShowIndicator = false;
            this.currencyGridView.ViewCaption = "Currency Exchange Rates";
            this.currencyGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler( this.currencyGridView_InvalidValueException );
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
            this.colCurrencyName.AppearanceCell.Options.UseBackColor = true;
            this.colCurrencyName.Caption = "Currency";
            this.colCurrencyName.FieldName = "Name";
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.OptionsColumn.AllowEdit = false;
            this.colCurrencyName.OptionsColumn.AllowFocus = false;
            this.colCurrencyName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCurrencyName.OptionsFilter.AllowAutoFilter = false;
            this.colCurrencyName.OptionsFilter.AllowFilter = false;
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 0;
            this.colCurrencyName.Width = 221;
            // 
            // colConvRateFromUSD
            // 
            this.colConvRateFromUSD.AppearanceCell.Options.UseTextOptions = true;
            this.colConvRateFromUSD.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colConvRateFromUSD.AppearanceHeader.Options.UseTextOptions = true;
            this.colConvRateFromUSD.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colConvRateFromUSD.Caption = "Rate";
            this.colConvRateFromUSD.FieldName = "ConvRateFromUSD";
            this.colConvRateFromUSD.Name = "colConvRateFromUSD";
            this.colConvRateFromUSD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colConvRateFromUSD.OptionsFilter.AllowAutoFilter = false;
            this.colConvRateFromUSD.OptionsFilter.AllowFilter = false;
            this.colConvRateFromUSD.Visible = true;
            this.colConvRateFromUSD.VisibleIndex = 1;
            this.colConvRateFromUSD.Width = 101;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.currencyGridControl;
            this.gridView3.Name = "gridView3";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add( this.currencyGridControl );
            this.xtraTabPage2.Controls.Add( this.labelControl10 );
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding( 12, 12, 80, 12 );
            this.xtraTabPage2.Size = new System.Drawing.Size( 406, 330 );
            this.xtraTabPage2.Text = "Exchange Rates";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 100 ) ) ) ), ( (int)( ( (byte)( 100 ) ) ) ), ( (int)( ( (byte)( 100 ) ) ) ) );
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point( 12, 305 );
            this.labelControl10.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 0 );
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size( 383, 13 );
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Rates are based on converting from United States Dollars";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add( this.broseConfigDirectoryBtn );
            this.xtraTabPage1.Controls.Add( this.configDirectoryEdit );
            this.xtraTabPage1.Controls.Add( this.labelControl2 );
            this.xtraTabPage1.Controls.Add( this.labelControl1 );
            this.xtraTabPage1.Controls.Add( this.currencyEdit );
            this.xtraTabPage1.Controls.Add( this.plantEdit );
            this.xtraTabPage1.Controls.Add( this.shopEdit );
            this.xtraTabPage1.Controls.Add( this.myLabelControl3 );
            this.xtraTabPage1.Controls.Add( this.myLabelControl2 );
            this.xtraTabPage1.Controls.Add( this.myLabelControl1 );
            this.xtraTabPage1.Controls.Add( this.errorReportCheckEdit );
            this.xtraTabPage1.Controls.Add( this.motorTurndownEdit );
            this.xtraTabPage1.Controls.Add( this.labelControl14 );
            this.xtraTabPage1.Controls.Add( this.evalPeriodEdit );
            this.xtraTabPage1.Controls.Add( this.label2 );
            this.xtraTabPage1.Controls.Add( this.label3 );
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding( 12 );
            this.xtraTabPage1.Size = new System.Drawing.Size( 406, 330 );
            this.xtraTabPage1.Text = "General";
            // 
            // broseConfigDirectoryBtn
            // 
            this.broseConfigDirectoryBtn.Location = new System.Drawing.Point( 312, 234 );
            this.broseConfigDirectoryBtn.Name = "broseConfigDirectoryBtn";
            this.broseConfigDirectoryBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.broseConfigDirectoryBtn.Size = new System.Drawing.Size( 80, 23 );
            this.broseConfigDirectoryBtn.TabIndex = 46;
            this.broseConfigDirectoryBtn.Text = "Browse...";
            // 
            // configDirectoryEdit
            // 
            this.configDirectoryEdit.EvvotixValue = null;
            this.configDirectoryEdit.Location = new System.Drawing.Point( 12, 236 );
            this.configDirectoryEdit.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 3 );
            this.configDirectoryEdit.Name = "configDirectoryEdit";
            this.configDirectoryEdit.Properties.ReadOnly = true;
            this.configDirectoryEdit.Properties.UseReadOnlyAppearance = false;
            this.configDirectoryEdit.Size = new System.Drawing.Size( 297, 20 );
            this.configDirectoryEdit.TabIndex = 45;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point( 12, 219 );
            this.labelControl2.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 1 );
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size( 111, 13 );
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "Configuration directory";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ) );
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point( 12, 262 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 380, 39 );
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "This is the folder where custom shops, plants, material sets, and shop configurat" +
    "ions are located.  Modifying the directory will take effect after restarting th" +
    "e program. ";
            // 
            // currencyEdit
            // 
            this.currencyEdit.EvvotixValue = null;
            this.currencyEdit.Location = new System.Drawing.Point( 129, 64 );
            this.currencyEdit.MaxValue = null;
            this.currencyEdit.MinValue = null;
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.AllowFocused = false;
            this.currencyEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.currencyEdit.Properties.NullValuePrompt = "Select the default currency";
            this.currencyEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.currencyEdit.Size = new System.Drawing.Size( 172, 20 );
            this.currencyEdit.TabIndex = 42;
            // 
            // plantEdit
            // 
            this.plantEdit.EvvotixValue = null;
            this.plantEdit.Location = new System.Drawing.Point( 129, 38 );
            this.plantEdit.MaxValue = null;
            this.plantEdit.MinValue = null;
            this.plantEdit.Name = "plantEdit";
            this.plantEdit.Properties.AllowFocused = false;
            this.plantEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.plantEdit.Properties.NullValuePrompt = "Select the default installation location";
            this.plantEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.plantEdit.Size = new System.Drawing.Size( 172, 20 );
            this.plantEdit.TabIndex = 41;
            // 
            // shopEdit
            // 
            this.shopEdit.EvvotixValue = null;
            this.shopEdit.Location = new System.Drawing.Point( 129, 12 );
            this.shopEdit.MaxValue = null;
            this.shopEdit.MinValue = null;
            this.shopEdit.Name = "shopEdit";
            this.shopEdit.Properties.AllowFocused = false;
            this.shopEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.shopEdit.Properties.NullValuePrompt = "Select the default fabrication location";
            this.shopEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shopEdit.Size = new System.Drawing.Size( 172, 20 );
            this.shopEdit.TabIndex = 40;
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.Location = new System.Drawing.Point( 15, 67 );
            this.myLabelControl3.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 1 );
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size( 44, 13 );
            this.myLabelControl3.TabIndex = 39;
            this.myLabelControl3.Text = "Currency";
            this.myLabelControl3.UseMnemonic = false;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Location = new System.Drawing.Point( 15, 41 );
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 1 );
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size( 64, 13 );
            this.myLabelControl2.TabIndex = 38;
            this.myLabelControl2.Text = "Plant location";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Location = new System.Drawing.Point( 15, 15 );
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 1 );
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size( 64, 13 );
            this.myLabelControl1.TabIndex = 37;
            this.myLabelControl1.Text = "Shop location";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // errorReportCheckEdit
            // 
            this.errorReportCheckEdit.Location = new System.Drawing.Point( 15, 142 );
            this.errorReportCheckEdit.Name = "errorReportCheckEdit";
            this.errorReportCheckEdit.Properties.Caption = "Send error reports automatically";
            this.errorReportCheckEdit.Size = new System.Drawing.Size( 222, 19 );
            this.errorReportCheckEdit.TabIndex = 36;
            // 
            // motorTurndownEdit
            // 
            this.motorTurndownEdit.EvvotixValue = null;
            this.motorTurndownEdit.Location = new System.Drawing.Point( 129, 116 );
            this.motorTurndownEdit.Name = "motorTurndownEdit";
            this.motorTurndownEdit.Size = new System.Drawing.Size( 100, 20 );
            this.motorTurndownEdit.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point( 15, 119 );
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size( 109, 13 );
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "Motor turndown factor";
            // 
            // evalPeriodEdit
            // 
            this.evalPeriodEdit.EvvotixValue = null;
            this.evalPeriodEdit.Location = new System.Drawing.Point( 129, 90 );
            this.evalPeriodEdit.Name = "evalPeriodEdit";
            this.evalPeriodEdit.Size = new System.Drawing.Size( 100, 20 );
            this.evalPeriodEdit.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point( 15, 93 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 108, 13 );
            this.label2.TabIndex = 2;
            this.label2.Text = "Cost evaluation period";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point( 236, 93 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 27, 13 );
            this.label3.TabIndex = 4;
            this.label3.Text = "years";
            // 
            // restoreBtn
            // 
            this.restoreBtn.Location = new System.Drawing.Point( 12, 429 );
            this.restoreBtn.Name = "restoreBtn";
            this.restoreBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.restoreBtn.Size = new System.Drawing.Size( 107, 23 );
            this.restoreBtn.TabIndex = 34;
            this.restoreBtn.Text = "Reset Defaults";
            this.restoreBtn.Click += new System.EventHandler( this.restoreBtn_Click );
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.Location = new System.Drawing.Point( 11, 35 );
            this.xtraTabControl1.LookAndFeel.SkinName = "Seven Classic";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size( 409, 355 );
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3} );
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add( this.roundReportWeights );
            this.xtraTabPage3.Controls.Add( this.labelControl6 );
            this.xtraTabPage3.Controls.Add( this.bundleWtFactorEdit );
            this.xtraTabPage3.Controls.Add( this.labelControl5 );
            this.xtraTabPage3.Controls.Add( this.hydroWtFactorEdit );
            this.xtraTabPage3.Controls.Add( this.labelControl4 );
            this.xtraTabPage3.Controls.Add( this.emtyWtFactorEdit );
            this.xtraTabPage3.Controls.Add( this.labelControl3 );
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size( 406, 330 );
            this.xtraTabPage3.Text = "Report Weight Factors";
            // 
            // roundReportWeights
            // 
            this.roundReportWeights.Location = new System.Drawing.Point( 15, 90 );
            this.roundReportWeights.Name = "roundReportWeights";
            this.roundReportWeights.Properties.Caption = "Round weights up to the to nearest the 100 lb or kg";
            this.roundReportWeights.Size = new System.Drawing.Size( 361, 19 );
            this.roundReportWeights.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ) );
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point( 15, 126 );
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size( 361, 65 );
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = resources.GetString( "labelControl6.Text" );
            this.labelControl6.Click += new System.EventHandler( this.labelControl6_Click );
            // 
            // bundleWtFactorEdit
            // 
            this.bundleWtFactorEdit.EvvotixValue = null;
            this.bundleWtFactorEdit.Location = new System.Drawing.Point( 136, 64 );
            this.bundleWtFactorEdit.Name = "bundleWtFactorEdit";
            this.bundleWtFactorEdit.Size = new System.Drawing.Size( 100, 20 );
            this.bundleWtFactorEdit.TabIndex = 18;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point( 15, 67 );
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size( 99, 13 );
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Bundle weight factor";
            // 
            // hydroWtFactorEdit
            // 
            this.hydroWtFactorEdit.EvvotixValue = null;
            this.hydroWtFactorEdit.Location = new System.Drawing.Point( 136, 38 );
            this.hydroWtFactorEdit.Name = "hydroWtFactorEdit";
            this.hydroWtFactorEdit.Size = new System.Drawing.Size( 100, 20 );
            this.hydroWtFactorEdit.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point( 15, 41 );
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size( 115, 13 );
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Hydrotest weight factor";
            // 
            // emtyWtFactorEdit
            // 
            this.emtyWtFactorEdit.EvvotixValue = null;
            this.emtyWtFactorEdit.Location = new System.Drawing.Point( 136, 12 );
            this.emtyWtFactorEdit.Name = "emtyWtFactorEdit";
            this.emtyWtFactorEdit.Size = new System.Drawing.Size( 100, 20 );
            this.emtyWtFactorEdit.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point( 15, 15 );
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size( 97, 13 );
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Empty weight factor";
            // 
            // ProgramDefaultsForm
            // 
            this.AcceptButton = this.okBtn;
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size( 432, 463 );
            this.ControlBox = false;
            this.Controls.Add( this.labelControl24 );
            this.Controls.Add( this.xtraTabControl1 );
            this.Controls.Add( this.cancelBtn );
            this.Controls.Add( this.okBtn );
            this.Controls.Add( this.restoreBtn );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword( this, "530" );
            this.helpProvider1.SetHelpNavigator( this, System.Windows.Forms.HelpNavigator.TopicId );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramDefaultsForm";
            this.Padding = new System.Windows.Forms.Padding( 8 );
            this.helpProvider1.SetShowHelp( this, true );
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Program Defaults";
            ( (System.ComponentModel.ISupportInitialize)( this.defaultValuesBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyGridControl ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyGridView ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView3 ) ).EndInit();
            this.xtraTabPage2.ResumeLayout( false );
            this.xtraTabPage1.ResumeLayout( false );
            this.xtraTabPage1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.configDirectoryEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.currencyEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.plantEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.shopEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.errorReportCheckEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.motorTurndownEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.evalPeriodEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.xtraTabControl1 ) ).EndInit();
            this.xtraTabControl1.ResumeLayout( false );
            this.xtraTabPage3.ResumeLayout( false );
            this.xtraTabPage3.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.roundReportWeights.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bundleWtFactorEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hydroWtFactorEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.emtyWtFactorEdit.Properties ) ).EndInit();
            this.ResumeLayout( false );

        }
        #endregion
        private Controls.ExcelButton okBtn;
        private Controls.ExcelButton cancelBtn;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private System.Windows.Forms.BindingSource defaultValuesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl currencyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView currencyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colConvRateFromUSD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Controls.MyXtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Controls.MyXtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckEdit errorReportCheckEdit;
        private Controls.ExcelButton restoreBtn;
        private Controls.MyTextEdit motorTurndownEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Controls.MyTextEdit evalPeriodEdit;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private Controls.MyComboBoxEdit currencyEdit;
        private Controls.MyComboBoxEdit plantEdit;
        private Controls.MyComboBoxEdit shopEdit;
        private Controls.MyLabelControl myLabelControl3;
        private Controls.MyLabelControl myLabelControl2;
        private Controls.MyLabelControl myLabelControl1;
         private Controls.MyTextEdit configDirectoryEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.ExcelButton broseConfigDirectoryBtn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Controls.MyTextEdit bundleWtFactorEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Controls.MyTextEdit hydroWtFactorEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.MyTextEdit emtyWtFactorEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit roundReportWeights;
    }
}
