namespace CydeRex.Shared
{
	partial class NewFiscalYearForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtYear = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.lblQ1P4weeks = new DevExpress.XtraEditors.LabelControl();
			this.txtQ1P4 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ1P4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ1P3 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ1P3 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ1P2 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ1P2 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ1P1 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ1P1 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.lblQ2P4weeks = new DevExpress.XtraEditors.LabelControl();
			this.txtQ2P4 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ2P4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ2P3 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ2P3 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ2P2 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ2P2 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ2P1 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ2P1 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.lblQ3P4weeks = new DevExpress.XtraEditors.LabelControl();
			this.txtQ3P4 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ3P4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ3P3 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ3P3 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ3P2 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ3P2 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ3P1 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ3P1 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.lblQ4P4weeks = new DevExpress.XtraEditors.LabelControl();
			this.txtQ4P4 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ4P4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ4P3 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ4P3 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ4P2 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ4P2 = new DevExpress.XtraEditors.LabelControl();
			this.txtQ4P1 = new DevExpress.XtraEditors.TextEdit();
			this.lblQ4P1 = new DevExpress.XtraEditors.LabelControl();
			this.rgPeriods = new DevExpress.XtraEditors.RadioGroup();
			this.rgWeeks = new DevExpress.XtraEditors.RadioGroup();
			this.lblCorrectWeeks = new DevExpress.XtraEditors.LabelControl();
			this.txtEndDate = new DevExpress.XtraEditors.TextEdit();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
			this.btnExtraQ1 = new DevExpress.XtraEditors.CheckButton();
			this.btnExtraQ2 = new DevExpress.XtraEditors.CheckButton();
			this.btnExtraQ3 = new DevExpress.XtraEditors.CheckButton();
			this.btnExtraQ4 = new DevExpress.XtraEditors.CheckButton();
			((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgPeriods.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgWeeks.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(362, 259);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(446, 259);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 31);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(22, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Year";
			// 
			// txtYear
			// 
			this.txtYear.Location = new System.Drawing.Point(12, 9);
			this.txtYear.Name = "txtYear";
			this.txtYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtYear.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.txtYear.Properties.Appearance.Options.UseFont = true;
			this.txtYear.Properties.Appearance.Options.UseForeColor = true;
			this.txtYear.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtYear.Properties.Mask.EditMask = "\\d{0,4}";
			this.txtYear.Properties.Mask.IgnoreMaskBlank = false;
			this.txtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtYear.Properties.Mask.ShowPlaceHolders = false;
			this.txtYear.Size = new System.Drawing.Size(53, 20);
			this.txtYear.TabIndex = 0;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(71, 31);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(50, 13);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "Start Date";
			// 
			// labelControl3
			// 
			this.labelControl3.LineVisible = true;
			this.labelControl3.Location = new System.Drawing.Point(197, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(59, 13);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "# of Periods";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(298, 32);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(56, 13);
			this.labelControl4.TabIndex = 8;
			this.labelControl4.Text = "# of Weeks";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.lblQ1P4weeks);
			this.groupControl1.Controls.Add(this.txtQ1P4);
			this.groupControl1.Controls.Add(this.lblQ1P4);
			this.groupControl1.Controls.Add(this.labelControl10);
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.txtQ1P3);
			this.groupControl1.Controls.Add(this.lblQ1P3);
			this.groupControl1.Controls.Add(this.txtQ1P2);
			this.groupControl1.Controls.Add(this.lblQ1P2);
			this.groupControl1.Controls.Add(this.txtQ1P1);
			this.groupControl1.Controls.Add(this.lblQ1P1);
			this.groupControl1.Location = new System.Drawing.Point(12, 76);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(101, 128);
			this.groupControl1.TabIndex = 5;
			this.groupControl1.Text = "Q1";
			// 
			// lblQ1P4weeks
			// 
			this.lblQ1P4weeks.Enabled = false;
			this.lblQ1P4weeks.Location = new System.Drawing.Point(65, 104);
			this.lblQ1P4weeks.Name = "lblQ1P4weeks";
			this.lblQ1P4weeks.Size = new System.Drawing.Size(30, 13);
			this.lblQ1P4weeks.TabIndex = 23;
			this.lblQ1P4weeks.Text = "weeks";
			// 
			// txtQ1P4
			// 
			this.txtQ1P4.Enabled = false;
			this.txtQ1P4.Location = new System.Drawing.Point(32, 101);
			this.txtQ1P4.Name = "txtQ1P4";
			this.txtQ1P4.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ1P4.Properties.Mask.EditMask = "[1-9]";
			this.txtQ1P4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ1P4.Size = new System.Drawing.Size(27, 20);
			this.txtQ1P4.TabIndex = 21;
			this.txtQ1P4.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ1P4
			// 
			this.lblQ1P4.Enabled = false;
			this.lblQ1P4.Location = new System.Drawing.Point(5, 104);
			this.lblQ1P4.Name = "lblQ1P4";
			this.lblQ1P4.Size = new System.Drawing.Size(0, 13);
			this.lblQ1P4.TabIndex = 22;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(65, 78);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(30, 13);
			this.labelControl10.TabIndex = 17;
			this.labelControl10.Text = "weeks";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(65, 52);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(30, 13);
			this.labelControl9.TabIndex = 16;
			this.labelControl9.Text = "weeks";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(65, 26);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(30, 13);
			this.labelControl8.TabIndex = 15;
			this.labelControl8.Text = "weeks";
			// 
			// txtQ1P3
			// 
			this.txtQ1P3.Location = new System.Drawing.Point(32, 75);
			this.txtQ1P3.Name = "txtQ1P3";
			this.txtQ1P3.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ1P3.Properties.Mask.EditMask = "[1-9]";
			this.txtQ1P3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ1P3.Size = new System.Drawing.Size(27, 20);
			this.txtQ1P3.TabIndex = 2;
			this.txtQ1P3.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ1P3
			// 
			this.lblQ1P3.Location = new System.Drawing.Point(5, 78);
			this.lblQ1P3.Name = "lblQ1P3";
			this.lblQ1P3.Size = new System.Drawing.Size(26, 13);
			this.lblQ1P3.TabIndex = 13;
			this.lblQ1P3.Text = "Q1P3";
			// 
			// txtQ1P2
			// 
			this.txtQ1P2.Location = new System.Drawing.Point(32, 49);
			this.txtQ1P2.Name = "txtQ1P2";
			this.txtQ1P2.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ1P2.Properties.Mask.EditMask = "[1-9]";
			this.txtQ1P2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ1P2.Size = new System.Drawing.Size(27, 20);
			this.txtQ1P2.TabIndex = 1;
			this.txtQ1P2.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ1P2
			// 
			this.lblQ1P2.Location = new System.Drawing.Point(5, 52);
			this.lblQ1P2.Name = "lblQ1P2";
			this.lblQ1P2.Size = new System.Drawing.Size(26, 13);
			this.lblQ1P2.TabIndex = 11;
			this.lblQ1P2.Text = "Q1P2";
			// 
			// txtQ1P1
			// 
			this.txtQ1P1.Location = new System.Drawing.Point(32, 23);
			this.txtQ1P1.Name = "txtQ1P1";
			this.txtQ1P1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ1P1.Properties.Mask.EditMask = "[1-9]";
			this.txtQ1P1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ1P1.Properties.Mask.ShowPlaceHolders = false;
			this.txtQ1P1.Size = new System.Drawing.Size(27, 20);
			this.txtQ1P1.TabIndex = 0;
			this.txtQ1P1.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ1P1
			// 
			this.lblQ1P1.Location = new System.Drawing.Point(5, 26);
			this.lblQ1P1.Name = "lblQ1P1";
			this.lblQ1P1.Size = new System.Drawing.Size(26, 13);
			this.lblQ1P1.TabIndex = 9;
			this.lblQ1P1.Text = "Q1P1";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.lblQ2P4weeks);
			this.groupControl2.Controls.Add(this.txtQ2P4);
			this.groupControl2.Controls.Add(this.lblQ2P4);
			this.groupControl2.Controls.Add(this.labelControl11);
			this.groupControl2.Controls.Add(this.labelControl12);
			this.groupControl2.Controls.Add(this.labelControl13);
			this.groupControl2.Controls.Add(this.txtQ2P3);
			this.groupControl2.Controls.Add(this.lblQ2P3);
			this.groupControl2.Controls.Add(this.txtQ2P2);
			this.groupControl2.Controls.Add(this.lblQ2P2);
			this.groupControl2.Controls.Add(this.txtQ2P1);
			this.groupControl2.Controls.Add(this.lblQ2P1);
			this.groupControl2.Location = new System.Drawing.Point(146, 76);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(101, 128);
			this.groupControl2.TabIndex = 6;
			this.groupControl2.Text = "Q2";
			// 
			// lblQ2P4weeks
			// 
			this.lblQ2P4weeks.Enabled = false;
			this.lblQ2P4weeks.Location = new System.Drawing.Point(65, 104);
			this.lblQ2P4weeks.Name = "lblQ2P4weeks";
			this.lblQ2P4weeks.Size = new System.Drawing.Size(30, 13);
			this.lblQ2P4weeks.TabIndex = 23;
			this.lblQ2P4weeks.Text = "weeks";
			// 
			// txtQ2P4
			// 
			this.txtQ2P4.Enabled = false;
			this.txtQ2P4.Location = new System.Drawing.Point(32, 101);
			this.txtQ2P4.Name = "txtQ2P4";
			this.txtQ2P4.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ2P4.Properties.Mask.EditMask = "[1-9]";
			this.txtQ2P4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ2P4.Size = new System.Drawing.Size(27, 20);
			this.txtQ2P4.TabIndex = 21;
			this.txtQ2P4.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ2P4
			// 
			this.lblQ2P4.Enabled = false;
			this.lblQ2P4.Location = new System.Drawing.Point(5, 104);
			this.lblQ2P4.Name = "lblQ2P4";
			this.lblQ2P4.Size = new System.Drawing.Size(0, 13);
			this.lblQ2P4.TabIndex = 22;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(65, 78);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(30, 13);
			this.labelControl11.TabIndex = 17;
			this.labelControl11.Text = "weeks";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(65, 52);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(30, 13);
			this.labelControl12.TabIndex = 16;
			this.labelControl12.Text = "weeks";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(65, 26);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(30, 13);
			this.labelControl13.TabIndex = 15;
			this.labelControl13.Text = "weeks";
			// 
			// txtQ2P3
			// 
			this.txtQ2P3.Location = new System.Drawing.Point(32, 75);
			this.txtQ2P3.Name = "txtQ2P3";
			this.txtQ2P3.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ2P3.Properties.Mask.EditMask = "[1-9]";
			this.txtQ2P3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ2P3.Size = new System.Drawing.Size(27, 20);
			this.txtQ2P3.TabIndex = 2;
			this.txtQ2P3.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ2P3
			// 
			this.lblQ2P3.Location = new System.Drawing.Point(5, 78);
			this.lblQ2P3.Name = "lblQ2P3";
			this.lblQ2P3.Size = new System.Drawing.Size(24, 13);
			this.lblQ2P3.TabIndex = 13;
			this.lblQ2P3.Text = "q2p3";
			// 
			// txtQ2P2
			// 
			this.txtQ2P2.Location = new System.Drawing.Point(32, 49);
			this.txtQ2P2.Name = "txtQ2P2";
			this.txtQ2P2.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ2P2.Properties.Mask.EditMask = "[1-9]";
			this.txtQ2P2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ2P2.Size = new System.Drawing.Size(27, 20);
			this.txtQ2P2.TabIndex = 1;
			this.txtQ2P2.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ2P2
			// 
			this.lblQ2P2.Location = new System.Drawing.Point(5, 52);
			this.lblQ2P2.Name = "lblQ2P2";
			this.lblQ2P2.Size = new System.Drawing.Size(24, 13);
			this.lblQ2P2.TabIndex = 11;
			this.lblQ2P2.Text = "q2p2";
			// 
			// txtQ2P1
			// 
			this.txtQ2P1.Location = new System.Drawing.Point(32, 23);
			this.txtQ2P1.Name = "txtQ2P1";
			this.txtQ2P1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ2P1.Properties.Mask.EditMask = "[1-9]";
			this.txtQ2P1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ2P1.Size = new System.Drawing.Size(27, 20);
			this.txtQ2P1.TabIndex = 0;
			this.txtQ2P1.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ2P1
			// 
			this.lblQ2P1.Location = new System.Drawing.Point(5, 26);
			this.lblQ2P1.Name = "lblQ2P1";
			this.lblQ2P1.Size = new System.Drawing.Size(24, 13);
			this.lblQ2P1.TabIndex = 9;
			this.lblQ2P1.Text = "q2p1";
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.lblQ3P4weeks);
			this.groupControl3.Controls.Add(this.txtQ3P4);
			this.groupControl3.Controls.Add(this.lblQ3P4);
			this.groupControl3.Controls.Add(this.labelControl17);
			this.groupControl3.Controls.Add(this.labelControl18);
			this.groupControl3.Controls.Add(this.labelControl19);
			this.groupControl3.Controls.Add(this.txtQ3P3);
			this.groupControl3.Controls.Add(this.lblQ3P3);
			this.groupControl3.Controls.Add(this.txtQ3P2);
			this.groupControl3.Controls.Add(this.lblQ3P2);
			this.groupControl3.Controls.Add(this.txtQ3P1);
			this.groupControl3.Controls.Add(this.lblQ3P1);
			this.groupControl3.Location = new System.Drawing.Point(280, 76);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(101, 128);
			this.groupControl3.TabIndex = 7;
			this.groupControl3.Text = "Q3";
			// 
			// lblQ3P4weeks
			// 
			this.lblQ3P4weeks.Enabled = false;
			this.lblQ3P4weeks.Location = new System.Drawing.Point(65, 104);
			this.lblQ3P4weeks.Name = "lblQ3P4weeks";
			this.lblQ3P4weeks.Size = new System.Drawing.Size(30, 13);
			this.lblQ3P4weeks.TabIndex = 23;
			this.lblQ3P4weeks.Text = "weeks";
			// 
			// txtQ3P4
			// 
			this.txtQ3P4.Enabled = false;
			this.txtQ3P4.Location = new System.Drawing.Point(32, 101);
			this.txtQ3P4.Name = "txtQ3P4";
			this.txtQ3P4.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ3P4.Properties.Mask.EditMask = "[1-9]";
			this.txtQ3P4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ3P4.Size = new System.Drawing.Size(27, 20);
			this.txtQ3P4.TabIndex = 21;
			this.txtQ3P4.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ3P4
			// 
			this.lblQ3P4.Enabled = false;
			this.lblQ3P4.Location = new System.Drawing.Point(5, 104);
			this.lblQ3P4.Name = "lblQ3P4";
			this.lblQ3P4.Size = new System.Drawing.Size(0, 13);
			this.lblQ3P4.TabIndex = 22;
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(65, 78);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(30, 13);
			this.labelControl17.TabIndex = 17;
			this.labelControl17.Text = "weeks";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(65, 52);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(30, 13);
			this.labelControl18.TabIndex = 16;
			this.labelControl18.Text = "weeks";
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(65, 26);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(30, 13);
			this.labelControl19.TabIndex = 15;
			this.labelControl19.Text = "weeks";
			// 
			// txtQ3P3
			// 
			this.txtQ3P3.Location = new System.Drawing.Point(32, 75);
			this.txtQ3P3.Name = "txtQ3P3";
			this.txtQ3P3.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ3P3.Properties.Mask.EditMask = "[1-9]";
			this.txtQ3P3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ3P3.Size = new System.Drawing.Size(27, 20);
			this.txtQ3P3.TabIndex = 2;
			this.txtQ3P3.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ3P3
			// 
			this.lblQ3P3.Location = new System.Drawing.Point(5, 78);
			this.lblQ3P3.Name = "lblQ3P3";
			this.lblQ3P3.Size = new System.Drawing.Size(24, 13);
			this.lblQ3P3.TabIndex = 13;
			this.lblQ3P3.Text = "q3p3";
			// 
			// txtQ3P2
			// 
			this.txtQ3P2.Location = new System.Drawing.Point(32, 49);
			this.txtQ3P2.Name = "txtQ3P2";
			this.txtQ3P2.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ3P2.Properties.Mask.EditMask = "[1-9]";
			this.txtQ3P2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ3P2.Size = new System.Drawing.Size(27, 20);
			this.txtQ3P2.TabIndex = 1;
			this.txtQ3P2.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ3P2
			// 
			this.lblQ3P2.Location = new System.Drawing.Point(5, 52);
			this.lblQ3P2.Name = "lblQ3P2";
			this.lblQ3P2.Size = new System.Drawing.Size(24, 13);
			this.lblQ3P2.TabIndex = 11;
			this.lblQ3P2.Text = "q3p2";
			// 
			// txtQ3P1
			// 
			this.txtQ3P1.Location = new System.Drawing.Point(32, 23);
			this.txtQ3P1.Name = "txtQ3P1";
			this.txtQ3P1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ3P1.Properties.Mask.EditMask = "[1-9]";
			this.txtQ3P1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ3P1.Size = new System.Drawing.Size(27, 20);
			this.txtQ3P1.TabIndex = 0;
			this.txtQ3P1.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ3P1
			// 
			this.lblQ3P1.Location = new System.Drawing.Point(5, 26);
			this.lblQ3P1.Name = "lblQ3P1";
			this.lblQ3P1.Size = new System.Drawing.Size(24, 13);
			this.lblQ3P1.TabIndex = 9;
			this.lblQ3P1.Text = "q3p1";
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.lblQ4P4weeks);
			this.groupControl4.Controls.Add(this.txtQ4P4);
			this.groupControl4.Controls.Add(this.lblQ4P4);
			this.groupControl4.Controls.Add(this.labelControl23);
			this.groupControl4.Controls.Add(this.labelControl24);
			this.groupControl4.Controls.Add(this.labelControl25);
			this.groupControl4.Controls.Add(this.txtQ4P3);
			this.groupControl4.Controls.Add(this.lblQ4P3);
			this.groupControl4.Controls.Add(this.txtQ4P2);
			this.groupControl4.Controls.Add(this.lblQ4P2);
			this.groupControl4.Controls.Add(this.txtQ4P1);
			this.groupControl4.Controls.Add(this.lblQ4P1);
			this.groupControl4.Location = new System.Drawing.Point(414, 76);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(101, 128);
			this.groupControl4.TabIndex = 8;
			this.groupControl4.Text = "Q4";
			// 
			// lblQ4P4weeks
			// 
			this.lblQ4P4weeks.Enabled = false;
			this.lblQ4P4weeks.Location = new System.Drawing.Point(65, 104);
			this.lblQ4P4weeks.Name = "lblQ4P4weeks";
			this.lblQ4P4weeks.Size = new System.Drawing.Size(30, 13);
			this.lblQ4P4weeks.TabIndex = 20;
			this.lblQ4P4weeks.Text = "weeks";
			// 
			// txtQ4P4
			// 
			this.txtQ4P4.Enabled = false;
			this.txtQ4P4.Location = new System.Drawing.Point(32, 101);
			this.txtQ4P4.Name = "txtQ4P4";
			this.txtQ4P4.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ4P4.Properties.Mask.EditMask = "[1-9]";
			this.txtQ4P4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ4P4.Size = new System.Drawing.Size(27, 20);
			this.txtQ4P4.TabIndex = 3;
			this.txtQ4P4.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ4P4
			// 
			this.lblQ4P4.Enabled = false;
			this.lblQ4P4.Location = new System.Drawing.Point(5, 104);
			this.lblQ4P4.Name = "lblQ4P4";
			this.lblQ4P4.Size = new System.Drawing.Size(0, 13);
			this.lblQ4P4.TabIndex = 18;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(65, 78);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(30, 13);
			this.labelControl23.TabIndex = 17;
			this.labelControl23.Text = "weeks";
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(65, 52);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(30, 13);
			this.labelControl24.TabIndex = 16;
			this.labelControl24.Text = "weeks";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(65, 26);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(30, 13);
			this.labelControl25.TabIndex = 15;
			this.labelControl25.Text = "weeks";
			// 
			// txtQ4P3
			// 
			this.txtQ4P3.Location = new System.Drawing.Point(32, 75);
			this.txtQ4P3.Name = "txtQ4P3";
			this.txtQ4P3.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ4P3.Properties.Mask.EditMask = "[1-9]";
			this.txtQ4P3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ4P3.Size = new System.Drawing.Size(27, 20);
			this.txtQ4P3.TabIndex = 2;
			this.txtQ4P3.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ4P3
			// 
			this.lblQ4P3.Location = new System.Drawing.Point(5, 78);
			this.lblQ4P3.Name = "lblQ4P3";
			this.lblQ4P3.Size = new System.Drawing.Size(24, 13);
			this.lblQ4P3.TabIndex = 13;
			this.lblQ4P3.Text = "q4p3";
			// 
			// txtQ4P2
			// 
			this.txtQ4P2.Location = new System.Drawing.Point(32, 49);
			this.txtQ4P2.Name = "txtQ4P2";
			this.txtQ4P2.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ4P2.Properties.Mask.EditMask = "[1-9]";
			this.txtQ4P2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ4P2.Size = new System.Drawing.Size(27, 20);
			this.txtQ4P2.TabIndex = 1;
			this.txtQ4P2.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ4P2
			// 
			this.lblQ4P2.Location = new System.Drawing.Point(5, 52);
			this.lblQ4P2.Name = "lblQ4P2";
			this.lblQ4P2.Size = new System.Drawing.Size(24, 13);
			this.lblQ4P2.TabIndex = 11;
			this.lblQ4P2.Text = "q4p2";
			// 
			// txtQ4P1
			// 
			this.txtQ4P1.Location = new System.Drawing.Point(32, 23);
			this.txtQ4P1.Name = "txtQ4P1";
			this.txtQ4P1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.txtQ4P1.Properties.Mask.EditMask = "[1-9]";
			this.txtQ4P1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtQ4P1.Size = new System.Drawing.Size(27, 20);
			this.txtQ4P1.TabIndex = 0;
			this.txtQ4P1.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// lblQ4P1
			// 
			this.lblQ4P1.Location = new System.Drawing.Point(5, 26);
			this.lblQ4P1.Name = "lblQ4P1";
			this.lblQ4P1.Size = new System.Drawing.Size(24, 13);
			this.lblQ4P1.TabIndex = 9;
			this.lblQ4P1.Text = "q4p1";
			// 
			// rgPeriods
			// 
			this.rgPeriods.Location = new System.Drawing.Point(197, 8);
			this.rgPeriods.Name = "rgPeriods";
			this.rgPeriods.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "12"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "13")});
			this.rgPeriods.Size = new System.Drawing.Size(95, 22);
			this.rgPeriods.TabIndex = 2;
			this.rgPeriods.EditValueChanged += new System.EventHandler(this.rgPeriods_EditValueChanged);
			// 
			// rgWeeks
			// 
			this.rgWeeks.Location = new System.Drawing.Point(298, 7);
			this.rgWeeks.Name = "rgWeeks";
			this.rgWeeks.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "52"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(53, "53")});
			this.rgWeeks.Size = new System.Drawing.Size(95, 22);
			this.rgWeeks.TabIndex = 3;
			this.rgWeeks.EditValueChanged += new System.EventHandler(this.rgWeeks_EditValueChanged);
			// 
			// lblCorrectWeeks
			// 
			this.lblCorrectWeeks.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblCorrectWeeks.Appearance.Options.UseFont = true;
			this.lblCorrectWeeks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCorrectWeeks.Location = new System.Drawing.Point(12, 264);
			this.lblCorrectWeeks.Name = "lblCorrectWeeks";
			this.lblCorrectWeeks.Size = new System.Drawing.Size(342, 13);
			this.lblCorrectWeeks.TabIndex = 12;
			this.lblCorrectWeeks.Text = "lblCorrectWeeks";
			// 
			// txtEndDate
			// 
			this.txtEndDate.Enabled = false;
			this.txtEndDate.Location = new System.Drawing.Point(399, 8);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtEndDate.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.txtEndDate.Properties.Appearance.Options.UseFont = true;
			this.txtEndDate.Properties.Appearance.Options.UseForeColor = true;
			this.txtEndDate.Size = new System.Drawing.Size(117, 20);
			this.txtEndDate.TabIndex = 4;
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(399, 30);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(44, 13);
			this.labelControl29.TabIndex = 14;
			this.labelControl29.Text = "End Date";
			// 
			// txtStartDate
			// 
			this.txtStartDate.EditValue = null;
			this.txtStartDate.Location = new System.Drawing.Point(71, 8);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtStartDate.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.txtStartDate.Properties.Appearance.Options.UseFont = true;
			this.txtStartDate.Properties.Appearance.Options.UseForeColor = true;
			this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtStartDate.Properties.DisplayFormat.FormatString = "ddd M/d/yyyy";
			this.txtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtStartDate.Properties.EditFormat.FormatString = "M/d/yyyy";
			this.txtStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtStartDate.Properties.Mask.EditMask = "M/d/yyyy";
			this.txtStartDate.Size = new System.Drawing.Size(120, 20);
			this.txtStartDate.TabIndex = 1;
			this.txtStartDate.EditValueChanged += new System.EventHandler(this.txtStartDate_EditValueChanged);
			// 
			// btnExtraQ1
			// 
			this.btnExtraQ1.GroupIndex = 1;
			this.btnExtraQ1.Location = new System.Drawing.Point(12, 210);
			this.btnExtraQ1.Name = "btnExtraQ1";
			this.btnExtraQ1.Size = new System.Drawing.Size(101, 23);
			this.btnExtraQ1.TabIndex = 15;
			this.btnExtraQ1.TabStop = false;
			this.btnExtraQ1.Text = "Extra Period Q1";
			this.btnExtraQ1.CheckedChanged += new System.EventHandler(this.btnExtraQ1_CheckedChanged);
			// 
			// btnExtraQ2
			// 
			this.btnExtraQ2.GroupIndex = 1;
			this.btnExtraQ2.Location = new System.Drawing.Point(146, 210);
			this.btnExtraQ2.Name = "btnExtraQ2";
			this.btnExtraQ2.Size = new System.Drawing.Size(101, 23);
			this.btnExtraQ2.TabIndex = 16;
			this.btnExtraQ2.TabStop = false;
			this.btnExtraQ2.Text = "Extra Period Q2";
			this.btnExtraQ2.CheckedChanged += new System.EventHandler(this.btnExtraQ2_CheckedChanged);
			// 
			// btnExtraQ3
			// 
			this.btnExtraQ3.GroupIndex = 1;
			this.btnExtraQ3.Location = new System.Drawing.Point(280, 210);
			this.btnExtraQ3.Name = "btnExtraQ3";
			this.btnExtraQ3.Size = new System.Drawing.Size(101, 23);
			this.btnExtraQ3.TabIndex = 17;
			this.btnExtraQ3.TabStop = false;
			this.btnExtraQ3.Text = "Extra Period Q3";
			this.btnExtraQ3.CheckedChanged += new System.EventHandler(this.btnExtraQ3_CheckedChanged);
			// 
			// btnExtraQ4
			// 
			this.btnExtraQ4.Checked = true;
			this.btnExtraQ4.GroupIndex = 1;
			this.btnExtraQ4.Location = new System.Drawing.Point(414, 210);
			this.btnExtraQ4.Name = "btnExtraQ4";
			this.btnExtraQ4.Size = new System.Drawing.Size(101, 23);
			this.btnExtraQ4.TabIndex = 18;
			this.btnExtraQ4.Text = "Extra Period Q4";
			this.btnExtraQ4.CheckedChanged += new System.EventHandler(this.btnExtraQ4_CheckedChanged);
			// 
			// NewFiscalYearForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(534, 305);
			this.Controls.Add(this.btnExtraQ4);
			this.Controls.Add(this.btnExtraQ3);
			this.Controls.Add(this.btnExtraQ2);
			this.Controls.Add(this.btnExtraQ1);
			this.Controls.Add(this.txtStartDate);
			this.Controls.Add(this.txtEndDate);
			this.Controls.Add(this.labelControl29);
			this.Controls.Add(this.lblCorrectWeeks);
			this.Controls.Add(this.rgWeeks);
			this.Controls.Add(this.rgPeriods);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtYear);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewFiscalYearForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Next Year";
			((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ1P1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ2P1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ3P1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			this.groupControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQ4P1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgPeriods.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgWeeks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtYear;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtQ1P3;
		private DevExpress.XtraEditors.LabelControl lblQ1P3;
		private DevExpress.XtraEditors.TextEdit txtQ1P2;
		private DevExpress.XtraEditors.LabelControl lblQ1P2;
		private DevExpress.XtraEditors.TextEdit txtQ1P1;
		private DevExpress.XtraEditors.LabelControl lblQ1P1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txtQ2P3;
		private DevExpress.XtraEditors.LabelControl lblQ2P3;
		private DevExpress.XtraEditors.TextEdit txtQ2P2;
		private DevExpress.XtraEditors.LabelControl lblQ2P2;
		private DevExpress.XtraEditors.TextEdit txtQ2P1;
		private DevExpress.XtraEditors.LabelControl lblQ2P1;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txtQ3P3;
		private DevExpress.XtraEditors.LabelControl lblQ3P3;
		private DevExpress.XtraEditors.TextEdit txtQ3P2;
		private DevExpress.XtraEditors.LabelControl lblQ3P2;
		private DevExpress.XtraEditors.TextEdit txtQ3P1;
		private DevExpress.XtraEditors.LabelControl lblQ3P1;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.LabelControl lblQ4P4weeks;
		private DevExpress.XtraEditors.TextEdit txtQ4P4;
		private DevExpress.XtraEditors.LabelControl lblQ4P4;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.TextEdit txtQ4P3;
		private DevExpress.XtraEditors.LabelControl lblQ4P3;
		private DevExpress.XtraEditors.TextEdit txtQ4P2;
		private DevExpress.XtraEditors.LabelControl lblQ4P2;
		private DevExpress.XtraEditors.TextEdit txtQ4P1;
		private DevExpress.XtraEditors.LabelControl lblQ4P1;
		private DevExpress.XtraEditors.RadioGroup rgPeriods;
		private DevExpress.XtraEditors.RadioGroup rgWeeks;
		private DevExpress.XtraEditors.LabelControl lblCorrectWeeks;
		private DevExpress.XtraEditors.TextEdit txtEndDate;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.DateEdit txtStartDate;
		private DevExpress.XtraEditors.LabelControl lblQ1P4weeks;
		private DevExpress.XtraEditors.TextEdit txtQ1P4;
		private DevExpress.XtraEditors.LabelControl lblQ1P4;
		private DevExpress.XtraEditors.LabelControl lblQ2P4weeks;
		private DevExpress.XtraEditors.TextEdit txtQ2P4;
		private DevExpress.XtraEditors.LabelControl lblQ2P4;
		private DevExpress.XtraEditors.LabelControl lblQ3P4weeks;
		private DevExpress.XtraEditors.TextEdit txtQ3P4;
		private DevExpress.XtraEditors.LabelControl lblQ3P4;
		private DevExpress.XtraEditors.CheckButton btnExtraQ1;
		private DevExpress.XtraEditors.CheckButton btnExtraQ2;
		private DevExpress.XtraEditors.CheckButton btnExtraQ3;
		private DevExpress.XtraEditors.CheckButton btnExtraQ4;
	}
}
