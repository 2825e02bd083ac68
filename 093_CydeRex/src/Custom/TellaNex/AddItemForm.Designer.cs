namespace CydeRex.Custom.TellaNex
{
    partial class AddItemForm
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.upcTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.brandTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.regRetailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.adRetailValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.scanAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.couponRefNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorStreetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorZipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.vendorStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.adRetailTypeComboEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.defaultSptnButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.upcTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRetailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adRetailValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponRefNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorStreetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorCityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorZipTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adRetailTypeComboEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(323, 457);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 19;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(242, 457);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 18;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(53, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Upc:";
            // 
            // upcTextEdit
            // 
            this.upcTextEdit.CausesValidation = false;
            this.upcTextEdit.Location = new System.Drawing.Point(78, 13);
            this.upcTextEdit.Name = "upcTextEdit";
            this.upcTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.upcTextEdit.Properties.Mask.EditMask = "\\d{1,13}";
            this.upcTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.upcTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.upcTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.upcTextEdit.Size = new System.Drawing.Size(128, 20);
            this.upcTextEdit.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.upcTextEdit, conditionValidationRule1);
            this.upcTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.upcTextEdit_CustomDisplayText);
            this.upcTextEdit.Leave += new System.EventHandler(this.upcTextEdit_Leave);
            // 
            // brandTextEdit
            // 
            this.brandTextEdit.Location = new System.Drawing.Point(78, 39);
            this.brandTextEdit.Name = "brandTextEdit";
            this.brandTextEdit.Properties.MaxLength = 50;
            this.brandTextEdit.Size = new System.Drawing.Size(320, 20);
            this.brandTextEdit.TabIndex = 2;
            // 
            // descriptionTextEdit
            // 
            this.descriptionTextEdit.Location = new System.Drawing.Point(78, 65);
            this.descriptionTextEdit.Name = "descriptionTextEdit";
            this.descriptionTextEdit.Properties.MaxLength = 255;
            this.descriptionTextEdit.Size = new System.Drawing.Size(320, 20);
            this.descriptionTextEdit.TabIndex = 3;
            // 
            // regRetailTextEdit
            // 
            this.regRetailTextEdit.Location = new System.Drawing.Point(78, 91);
            this.regRetailTextEdit.Name = "regRetailTextEdit";
            this.regRetailTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.regRetailTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regRetailTextEdit.Properties.Mask.EditMask = "f2";
            this.regRetailTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.regRetailTextEdit.Size = new System.Drawing.Size(128, 20);
            this.regRetailTextEdit.TabIndex = 4;
            // 
            // adRetailValueTextEdit
            // 
            this.adRetailValueTextEdit.Location = new System.Drawing.Point(212, 118);
            this.adRetailValueTextEdit.Name = "adRetailValueTextEdit";
            this.adRetailValueTextEdit.Properties.MaxLength = 25;
            this.adRetailValueTextEdit.Size = new System.Drawing.Size(128, 20);
            this.adRetailValueTextEdit.TabIndex = 6;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.adRetailValueTextEdit, conditionValidationRule2);
            // 
            // scanAmountTextEdit
            // 
            this.scanAmountTextEdit.Location = new System.Drawing.Point(78, 143);
            this.scanAmountTextEdit.Name = "scanAmountTextEdit";
            this.scanAmountTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.scanAmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.scanAmountTextEdit.Properties.Mask.EditMask = "f2";
            this.scanAmountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.scanAmountTextEdit.Size = new System.Drawing.Size(128, 20);
            this.scanAmountTextEdit.TabIndex = 7;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.scanAmountTextEdit, conditionValidationRule3);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(43, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Brand:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Description:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Reg. Retail:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(28, 121);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Ad Retail:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 147);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Scan Amount:";
            // 
            // couponRefNumberTextEdit
            // 
            this.couponRefNumberTextEdit.EditValue = "";
            this.couponRefNumberTextEdit.Location = new System.Drawing.Point(78, 169);
            this.couponRefNumberTextEdit.Name = "couponRefNumberTextEdit";
            this.couponRefNumberTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.couponRefNumberTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponRefNumberTextEdit.Properties.Mask.EditMask = "\\d{0,20}";
            this.couponRefNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.couponRefNumberTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.couponRefNumberTextEdit.Size = new System.Drawing.Size(128, 20);
            this.couponRefNumberTextEdit.TabIndex = 8;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.couponRefNumberTextEdit, conditionValidationRule4);
            // 
            // vendorIdTextEdit
            // 
            this.vendorIdTextEdit.EditValue = "";
            this.vendorIdTextEdit.Location = new System.Drawing.Point(78, 259);
            this.vendorIdTextEdit.Name = "vendorIdTextEdit";
            this.vendorIdTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this.vendorIdTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vendorIdTextEdit.Properties.Mask.EditMask = "\\d{0,10}";
            this.vendorIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.vendorIdTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.vendorIdTextEdit.Size = new System.Drawing.Size(128, 20);
            this.vendorIdTextEdit.TabIndex = 11;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorIdTextEdit, conditionValidationRule5);
            // 
            // vendorNameTextEdit
            // 
            this.vendorNameTextEdit.EditValue = "";
            this.vendorNameTextEdit.Location = new System.Drawing.Point(78, 285);
            this.vendorNameTextEdit.Name = "vendorNameTextEdit";
            this.vendorNameTextEdit.Properties.MaxLength = 255;
            this.vendorNameTextEdit.Size = new System.Drawing.Size(320, 20);
            this.vendorNameTextEdit.TabIndex = 12;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorNameTextEdit, conditionValidationRule6);
            // 
            // vendorStreetTextEdit
            // 
            this.vendorStreetTextEdit.EditValue = "";
            this.vendorStreetTextEdit.Location = new System.Drawing.Point(78, 311);
            this.vendorStreetTextEdit.Name = "vendorStreetTextEdit";
            this.vendorStreetTextEdit.Properties.MaxLength = 255;
            this.vendorStreetTextEdit.Size = new System.Drawing.Size(320, 20);
            this.vendorStreetTextEdit.TabIndex = 13;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorStreetTextEdit, conditionValidationRule7);
            // 
            // vendorCityTextEdit
            // 
            this.vendorCityTextEdit.EditValue = "";
            this.vendorCityTextEdit.Location = new System.Drawing.Point(78, 337);
            this.vendorCityTextEdit.Name = "vendorCityTextEdit";
            this.vendorCityTextEdit.Properties.MaxLength = 50;
            this.vendorCityTextEdit.Size = new System.Drawing.Size(320, 20);
            this.vendorCityTextEdit.TabIndex = 14;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule8.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorCityTextEdit, conditionValidationRule8);
            // 
            // vendorZipTextEdit
            // 
            this.vendorZipTextEdit.EditValue = "";
            this.vendorZipTextEdit.Location = new System.Drawing.Point(78, 391);
            this.vendorZipTextEdit.Name = "vendorZipTextEdit";
            this.vendorZipTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this.vendorZipTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vendorZipTextEdit.Properties.Mask.EditMask = "\\d{0,10}";
            this.vendorZipTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.vendorZipTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.vendorZipTextEdit.Size = new System.Drawing.Size(128, 20);
            this.vendorZipTextEdit.TabIndex = 16;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule9.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorZipTextEdit, conditionValidationRule9);
            // 
            // vendorContactTextEdit
            // 
            this.vendorContactTextEdit.EditValue = "";
            this.vendorContactTextEdit.Location = new System.Drawing.Point(78, 417);
            this.vendorContactTextEdit.Name = "vendorContactTextEdit";
            this.vendorContactTextEdit.Properties.MaxLength = 50;
            this.vendorContactTextEdit.Size = new System.Drawing.Size(320, 20);
            this.vendorContactTextEdit.TabIndex = 17;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule10.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorContactTextEdit, conditionValidationRule10);
            // 
            // vendorStateTextEdit
            // 
            this.vendorStateTextEdit.EditValue = "";
            this.vendorStateTextEdit.Location = new System.Drawing.Point(78, 363);
            this.vendorStateTextEdit.Name = "vendorStateTextEdit";
            this.vendorStateTextEdit.Properties.MaxLength = 10;
            this.vendorStateTextEdit.Size = new System.Drawing.Size(128, 20);
            this.vendorStateTextEdit.TabIndex = 15;
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotBlank;
            conditionValidationRule11.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.vendorStateTextEdit, conditionValidationRule11);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 172);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Offer #:";
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.startDateEdit.Location = new System.Drawing.Point(78, 195);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.startDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateEdit.Properties.Mask.EditMask = "ddd MM/dd/yyyy";
            this.startDateEdit.Properties.MaxValue = new System.DateTime(2999, 1, 1, 0, 0, 0, 0);
            this.startDateEdit.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(156, 20);
            this.startDateEdit.TabIndex = 9;
            this.startDateEdit.EditValueChanged += new System.EventHandler(this.startDateEdit_EditValueChanged);
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.endDateEdit.Location = new System.Drawing.Point(78, 221);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.endDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.Mask.EditMask = "ddd MM/dd/yyyy";
            this.endDateEdit.Properties.MaxValue = new System.DateTime(2999, 1, 1, 0, 0, 0, 0);
            this.endDateEdit.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(156, 20);
            this.endDateEdit.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 198);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Offer Start:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 224);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Offer End:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(26, 262);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(49, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Vendor #:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(44, 288);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(31, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Name:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(41, 314);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(34, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Street:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(52, 340);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(23, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "City:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(57, 394);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(18, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Zip:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(33, 420);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(42, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Contact:";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl16.Location = new System.Drawing.Point(13, 251);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(385, 2);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "labelControl16";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(45, 366);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(30, 13);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Text = "State:";
            // 
            // adRetailTypeComboEdit
            // 
            this.adRetailTypeComboEdit.EditValue = "AdRetail";
            this.adRetailTypeComboEdit.Location = new System.Drawing.Point(78, 118);
            this.adRetailTypeComboEdit.Name = "adRetailTypeComboEdit";
            this.adRetailTypeComboEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.adRetailTypeComboEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.adRetailTypeComboEdit.Properties.DropDownRows = 10;
            this.adRetailTypeComboEdit.Properties.Items.AddRange(new object[] {
            "AdRetail",
            "AdRetailSave",
            "YouPayFractionOff",
            "YouPayPercentOff",
            "BuyXfor$Y",
            "BuyXfor$YSave",
            "BuyXGetYFree",
            "BuyXGetYFreeSave",
            "BuyXGetYFreeLimit",
            "BuyXGetYFreeLimitSave"});
            this.adRetailTypeComboEdit.Properties.MaxLength = 75;
            this.adRetailTypeComboEdit.Size = new System.Drawing.Size(128, 20);
            this.adRetailTypeComboEdit.TabIndex = 5;
            // 
            // defaultSptnButton
            // 
            this.defaultSptnButton.Location = new System.Drawing.Point(242, 259);
            this.defaultSptnButton.Name = "defaultSptnButton";
            this.defaultSptnButton.Size = new System.Drawing.Size(156, 20);
            this.defaultSptnButton.TabIndex = 34;
            this.defaultSptnButton.Text = "Default to Example Vendor";
            this.defaultSptnButton.Click += new System.EventHandler(this.defaultSptnButton_Click);
            // 
            // AddItemForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(410, 492);
            this.Controls.Add(this.defaultSptnButton);
            this.Controls.Add(this.adRetailTypeComboEdit);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.vendorStateTextEdit);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.vendorContactTextEdit);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.vendorZipTextEdit);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.vendorCityTextEdit);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.vendorStreetTextEdit);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.vendorNameTextEdit);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.vendorIdTextEdit);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.endDateEdit);
            this.Controls.Add(this.startDateEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.couponRefNumberTextEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.scanAmountTextEdit);
            this.Controls.Add(this.adRetailValueTextEdit);
            this.Controls.Add(this.regRetailTextEdit);
            this.Controls.Add(this.descriptionTextEdit);
            this.Controls.Add(this.brandTextEdit);
            this.Controls.Add(this.upcTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Item";
            this.Load += new System.EventHandler(this.AddItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.upcTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRetailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adRetailValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponRefNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorStreetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorCityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorZipTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adRetailTypeComboEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit upcTextEdit;
        private DevExpress.XtraEditors.TextEdit brandTextEdit;
        private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit regRetailTextEdit;
        private DevExpress.XtraEditors.TextEdit adRetailValueTextEdit;
        private DevExpress.XtraEditors.TextEdit scanAmountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit couponRefNumberTextEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit vendorIdTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit vendorNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit vendorStreetTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit vendorCityTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit vendorZipTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit vendorContactTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit vendorStateTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit adRetailTypeComboEdit;
        private DevExpress.XtraEditors.SimpleButton defaultSptnButton;



    }
}
