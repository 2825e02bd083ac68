/*
 * Shows a dialog that edits a DepartmentEntity handed in by the caller, treated as a
 * subdepartment. Load copies an existing entity's fields into the editors and fills the
 * parent-department lookup from DepartmentService, and Shown then locks the id editor for that
 * entity. When the department-key UPC field loses focus, its text is expanded and checked against
 * ProductService, and the product's details appear in a label. OK writes every editor back into
 * the same entity object and closes with DialogResult.OK. No save call is made here, so the caller
 * sees the changes through the object it passed in.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Data;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.Reports;
using CydeRex.Reports;
using CydeRex.Shared.Biz;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;


namespace CydeRex.Shared
{
    public class SubdepartmentForm : Form
    {
        #region Class Member Declarations
        /// <summary>
        /// The form edits this object in place, so the caller's reference reflects every change
        /// made by okButton_Click.
        /// </summary>
        DepartmentEntity _subdepartmentEntity;

        public DepartmentEntity SubdepartmentEntity
        {
            get { return _subdepartmentEntity; }
            set { _subdepartmentEntity = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent runs first so the controls exist; the entity is only stored here and
        /// is read later by Load, Shown and OK. Its IsNew flag decides between creating and
        /// editing.
        /// </summary>
        public SubdepartmentForm(DepartmentEntity subdepartmentEntity)
        {
            InitializeComponent();

            SubdepartmentEntity = subdepartmentEntity;
        }
        #endregion

        #region Event Handlers

        private void SubdepartmentForm_Load(object sender, EventArgs e)
        {
            // A new entity keeps the designer defaults in its editors, while the parent department
            // is assigned in both cases.
            if (SubdepartmentEntity.IsNew == false)
            {
                // editing an existing entity
                subdeptIdTextEdit.EditValue = SubdepartmentEntity.DepartmentId;
                subdeptNameTextEdit.EditValue = SubdepartmentEntity.DepartmentName;
                generalLedgerIdTextEdit.EditValue = SubdepartmentEntity.GeneralLedgerId;
                taxACheckEdit.Checked = SubdepartmentEntity.TaxA;
                taxBCheckEdit.Checked = SubdepartmentEntity.TaxB;
                taxCCheckEdit.Checked = SubdepartmentEntity.TaxC;
                taxDCheckEdit.Checked = SubdepartmentEntity.TaxD;
                taxECheckEdit.Checked = SubdepartmentEntity.TaxE;
                taxFCheckEdit.Checked = SubdepartmentEntity.TaxF;
                foodStampCheckEdit.Checked = SubdepartmentEntity.FoodStamp;
                tradingStampCheckEdit.Checked = SubdepartmentEntity.TradingStamp;
                wicCheckEdit.Checked = SubdepartmentEntity.Wic;
                departmentKeyUpcCodeButtonEdit.EditValue = SubdepartmentEntity.DepartmentKeyUpcCode;
                // This call comes after the UPC editor is filled, because it reads that editor's
                // Text.
                RefreshDepartmentKeyUpcCodeDetails();
            }
            // The value is set before the data source; the lookup matches it against the
            // MajorDepartmentId member of the loaded rows to show the NameAndId text.
            parentDepartmentLookupEdit.EditValue = SubdepartmentEntity.MajorDepartmentId;

            DepartmentService departmentService = new DepartmentService();
            parentDepartmentLookupEdit.Properties.DataSource = departmentService.GetDepartmentEntities();
        }

        /// <summary>
        /// Shows two lines for the UPC's product, or "Invalid Item" when the lookup returns a new
        /// (unfound) entity, and clears the label for empty text. The text is used as it stands
        /// here; the Validating handler expands it first.
        /// </summary>
        private void RefreshDepartmentKeyUpcCodeDetails()
        {
            if (departmentKeyUpcCodeButtonEdit.Text != string.Empty)
            {
                ProductService productService = new ProductService();
                ProductEntity productEntity = productService.GetProductByUpcWithAllDetails(departmentKeyUpcCodeButtonEdit.Text);
                if (!productEntity.IsNew)
                {
                    // The n0 format adds group separators, so department 1234 shows as "1,234"
                    // under an English culture.
                    departmentKeyUpcDescr.Text = string.Format("{0}:{1}\r\n{2:n0}:{3:n0}", 
                        productEntity.Brand.BrandName, productEntity.BrandItemDescription,
                        productEntity.DepartmentId, productEntity.Department.DepartmentName);
                }
                else
                {
                    departmentKeyUpcDescr.Text = "Invalid Item";
                }
            }
            else
            {
                departmentKeyUpcDescr.Text = "";
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Both the id and the name carry IsNotBlank rules, so a blank value in either keeps
            // the dialog open.
            if (!dxValidationProvider1.Validate()) return;

            // The id is written only for a new entity, because an existing subdepartment's id is
            // read-only. The mask allows 1 to 5 digits, so values above 32767, such as 40000, are
            // rejected with a warning.
            if (SubdepartmentEntity.IsNew)
            {
                short departmentId;
                if (!short.TryParse(Convert.ToString(subdeptIdTextEdit.EditValue), out departmentId))
                {
                    Messenger.Warn(string.Format("Subdept # cannot be greater than {0}.", short.MaxValue), this);
                    return;
                }
                SubdepartmentEntity.DepartmentId = departmentId;
            }
            SubdepartmentEntity.DepartmentName = subdeptNameTextEdit.Text;
            // The unboxing cast needs EditValue to hold a short.
            SubdepartmentEntity.MajorDepartmentId = (short)parentDepartmentLookupEdit.EditValue;
            SubdepartmentEntity.GeneralLedgerId = generalLedgerIdTextEdit.Text;
            SubdepartmentEntity.TaxA = taxACheckEdit.Checked;
            SubdepartmentEntity.TaxB = taxBCheckEdit.Checked;
            SubdepartmentEntity.TaxC = taxCCheckEdit.Checked;
            SubdepartmentEntity.TaxD = taxDCheckEdit.Checked;
            SubdepartmentEntity.TaxE = taxECheckEdit.Checked;
            SubdepartmentEntity.TaxF = taxFCheckEdit.Checked;
            SubdepartmentEntity.FoodStamp = foodStampCheckEdit.Checked;
            SubdepartmentEntity.TradingStamp = tradingStampCheckEdit.Checked;
            SubdepartmentEntity.Wic = wicCheckEdit.Checked;
            // By this point Validating has already replaced the text with its expanded form.
            SubdepartmentEntity.DepartmentKeyUpcCode = departmentKeyUpcCodeButtonEdit.Text;

            // okButton has no designer DialogResult, so the OK result is set only here, after
            // every check has passed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs after Load. The id editor is the first tab stop, so focus moves to the name when
        /// the id is locked.
        /// </summary>
        private void SubdepartmentForm_Shown(object sender, EventArgs e)
        {
            if (!SubdepartmentEntity.IsNew)
            {
                subdeptIdTextEdit.Properties.ReadOnly = true;
                subdeptNameTextEdit.Focus();
            }
        }

        /// <summary>
        /// Empty text passes, which lets the user clear the key. Writing the expanded UPC back
        /// means okButton_Click stores the full code. Setting e.Cancel for an unknown product keeps
        /// focus in the editor and raises InvalidValue.
        /// </summary>
        private void departmentKeyUpcCodeButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (departmentKeyUpcCodeButtonEdit.Text != string.Empty)
            {
                string fullUpc = StringUtils.ExpandUpc(departmentKeyUpcCodeButtonEdit.Text);
                departmentKeyUpcCodeButtonEdit.Text = fullUpc;

                ProductService productService = new ProductService();
                ProductEntity productEntity = productService.GetProductByUpcWithAllDetails(fullUpc);
                if (productEntity.IsNew)
                {
                    e.Cancel = true;
                }
                else
                {
                    RefreshDepartmentKeyUpcCodeDetails();
                }
            }

        }

        /// <summary>
        /// NoAction suppresses the editor's own error display, so the warning from Messenger is the
        /// only message shown.
        /// </summary>
        private void departmentKeyUpcCodeButtonEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            Messenger.Warn("Invalid UPC code.", this);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit subdeptIdTextEdit;
        private DevExpress.XtraEditors.ButtonEdit subdeptNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit generalLedgerIdTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit taxACheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxBCheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxCCheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxDCheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxECheckEdit;
        private DevExpress.XtraEditors.CheckEdit taxFCheckEdit;
        private DevExpress.XtraEditors.CheckEdit wicCheckEdit;
        private DevExpress.XtraEditors.CheckEdit tradingStampCheckEdit;
        private DevExpress.XtraEditors.CheckEdit foodStampCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LookUpEdit parentDepartmentLookupEdit;
        private DevExpress.XtraEditors.ButtonEdit departmentKeyUpcCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl departmentKeyUpcDescr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the form through the designer. The id mask allows 1 to 5 digits and the UPC mask
        /// allows up to 13. The id and name are required through dxValidationProvider1 in Auto
        /// mode. The lookup lists NameAndId and returns MajorDepartmentId. The Tax E box is hidden,
        /// and the Tax F box is captioned "Discountable". Cancel returns DialogResult.Cancel and
        /// also serves as the form's CancelButton, while OK is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.subdeptIdTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.subdeptNameTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.generalLedgerIdTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.taxACheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxCCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxDCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxECheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxFCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.wicCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.tradingStampCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.foodStampCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.parentDepartmentLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.departmentKeyUpcCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.departmentKeyUpcDescr = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalLedgerIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxECheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxFCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wicCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingStampCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentDepartmentLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentKeyUpcCodeButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(389, 337);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 22;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(312, 337);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 21;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Subdept #";
            // 
            // subdeptIdTextEdit
            // 
            this.subdeptIdTextEdit.Location = new System.Drawing.Point(12, 31);
            this.subdeptIdTextEdit.Name = "subdeptIdTextEdit";
            this.subdeptIdTextEdit.Properties.Mask.EditMask = "\\d{1,5}";
            this.subdeptIdTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.subdeptIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.subdeptIdTextEdit.Properties.Mask.SaveLiteral = false;
            this.subdeptIdTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.subdeptIdTextEdit.Properties.MaxLength = 5;
            this.subdeptIdTextEdit.Size = new System.Drawing.Size(63, 20);
            this.subdeptIdTextEdit.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This field cannot be blank.";
            this.dxValidationProvider1.SetValidationRule(this.subdeptIdTextEdit, conditionValidationRule1);
            // 
            // subdeptNameTextEdit
            // 
            this.subdeptNameTextEdit.Location = new System.Drawing.Point(86, 31);
            this.subdeptNameTextEdit.Name = "subdeptNameTextEdit";
            this.subdeptNameTextEdit.Properties.Mask.EditMask = "f0";
            this.subdeptNameTextEdit.Properties.Mask.SaveLiteral = false;
            this.subdeptNameTextEdit.Properties.MaxLength = 30;
            this.subdeptNameTextEdit.Size = new System.Drawing.Size(206, 20);
            this.subdeptNameTextEdit.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This field cannot be blank.";
            this.dxValidationProvider1.SetValidationRule(this.subdeptNameTextEdit, conditionValidationRule2);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(86, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Name";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(298, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Parent Department";
            // 
            // generalLedgerIdTextEdit
            // 
            this.generalLedgerIdTextEdit.EditValue = "";
            this.generalLedgerIdTextEdit.Location = new System.Drawing.Point(12, 76);
            this.generalLedgerIdTextEdit.Name = "generalLedgerIdTextEdit";
            this.generalLedgerIdTextEdit.Properties.Mask.EditMask = "f0";
            this.generalLedgerIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.generalLedgerIdTextEdit.Properties.Mask.SaveLiteral = false;
            this.generalLedgerIdTextEdit.Properties.MaxLength = 64;
            this.generalLedgerIdTextEdit.Size = new System.Drawing.Size(453, 20);
            this.generalLedgerIdTextEdit.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(126, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "General Ledger Account #";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Tax Flags";
            // 
            // taxACheckEdit
            // 
            this.taxACheckEdit.Location = new System.Drawing.Point(11, 126);
            this.taxACheckEdit.Name = "taxACheckEdit";
            this.taxACheckEdit.Properties.Caption = "Tax A";
            this.taxACheckEdit.Size = new System.Drawing.Size(75, 19);
            this.taxACheckEdit.TabIndex = 9;
            // 
            // taxBCheckEdit
            // 
            this.taxBCheckEdit.Location = new System.Drawing.Point(11, 146);
            this.taxBCheckEdit.Name = "taxBCheckEdit";
            this.taxBCheckEdit.Properties.Caption = "Tax B";
            this.taxBCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.taxBCheckEdit.TabIndex = 10;
            // 
            // taxCCheckEdit
            // 
            this.taxCCheckEdit.Location = new System.Drawing.Point(11, 166);
            this.taxCCheckEdit.Name = "taxCCheckEdit";
            this.taxCCheckEdit.Properties.Caption = "Tax C";
            this.taxCCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.taxCCheckEdit.TabIndex = 11;
            // 
            // taxDCheckEdit
            // 
            this.taxDCheckEdit.Location = new System.Drawing.Point(11, 186);
            this.taxDCheckEdit.Name = "taxDCheckEdit";
            this.taxDCheckEdit.Properties.Caption = "Tax D";
            this.taxDCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.taxDCheckEdit.TabIndex = 12;
            // 
            // taxECheckEdit
            // 
            this.taxECheckEdit.Location = new System.Drawing.Point(11, 206);
            this.taxECheckEdit.Name = "taxECheckEdit";
            this.taxECheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.taxECheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.taxECheckEdit.Properties.Caption = "Tax E";
            this.taxECheckEdit.Size = new System.Drawing.Size(75, 19);
            this.taxECheckEdit.TabIndex = 13;
            this.taxECheckEdit.Visible = false;
            // 
            // taxFCheckEdit
            // 
            this.taxFCheckEdit.Location = new System.Drawing.Point(11, 226);
            this.taxFCheckEdit.Name = "taxFCheckEdit";
            this.taxFCheckEdit.Properties.Caption = "Discountable";
            this.taxFCheckEdit.Size = new System.Drawing.Size(88, 19);
            this.taxFCheckEdit.TabIndex = 14;
            // 
            // wicCheckEdit
            // 
            this.wicCheckEdit.Location = new System.Drawing.Point(109, 166);
            this.wicCheckEdit.Name = "wicCheckEdit";
            this.wicCheckEdit.Properties.Caption = "WIC";
            this.wicCheckEdit.Size = new System.Drawing.Size(108, 19);
            this.wicCheckEdit.TabIndex = 18;
            // 
            // tradingStampCheckEdit
            // 
            this.tradingStampCheckEdit.Location = new System.Drawing.Point(109, 146);
            this.tradingStampCheckEdit.Name = "tradingStampCheckEdit";
            this.tradingStampCheckEdit.Properties.Caption = "Trading Stamp";
            this.tradingStampCheckEdit.Size = new System.Drawing.Size(108, 19);
            this.tradingStampCheckEdit.TabIndex = 17;
            // 
            // foodStampCheckEdit
            // 
            this.foodStampCheckEdit.Location = new System.Drawing.Point(109, 126);
            this.foodStampCheckEdit.Name = "foodStampCheckEdit";
            this.foodStampCheckEdit.Properties.Caption = "Food Stamp";
            this.foodStampCheckEdit.Size = new System.Drawing.Size(108, 19);
            this.foodStampCheckEdit.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(109, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Other Flags";
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // parentDepartmentLookupEdit
            // 
            this.parentDepartmentLookupEdit.Location = new System.Drawing.Point(299, 32);
            this.parentDepartmentLookupEdit.Name = "parentDepartmentLookupEdit";
            this.parentDepartmentLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentDepartmentLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NameAndId", "Department", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.parentDepartmentLookupEdit.Properties.DisplayMember = "NameAndId";
            this.parentDepartmentLookupEdit.Properties.NullText = "";
            this.parentDepartmentLookupEdit.Properties.ValueMember = "MajorDepartmentId";
            this.parentDepartmentLookupEdit.Size = new System.Drawing.Size(165, 20);
            this.parentDepartmentLookupEdit.TabIndex = 5;
            // 
            // departmentKeyUpcCodeButtonEdit
            // 
            this.departmentKeyUpcCodeButtonEdit.EditValue = "";
            this.departmentKeyUpcCodeButtonEdit.Location = new System.Drawing.Point(14, 274);
            this.departmentKeyUpcCodeButtonEdit.Name = "departmentKeyUpcCodeButtonEdit";
            this.departmentKeyUpcCodeButtonEdit.Properties.Mask.EditMask = "\\d{0,13}";
            this.departmentKeyUpcCodeButtonEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.departmentKeyUpcCodeButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.departmentKeyUpcCodeButtonEdit.Properties.Mask.SaveLiteral = false;
            this.departmentKeyUpcCodeButtonEdit.Properties.Mask.ShowPlaceHolders = false;
            this.departmentKeyUpcCodeButtonEdit.Properties.MaxLength = 64;
            this.departmentKeyUpcCodeButtonEdit.Size = new System.Drawing.Size(183, 20);
            this.departmentKeyUpcCodeButtonEdit.TabIndex = 20;
            this.departmentKeyUpcCodeButtonEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.departmentKeyUpcCodeButtonEdit_InvalidValue);
            this.departmentKeyUpcCodeButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.departmentKeyUpcCodeButtonEdit_Validating);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 255);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(127, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Department Key Upc Code";
            // 
            // departmentKeyUpcDescr
            // 
            this.departmentKeyUpcDescr.Appearance.Options.UseTextOptions = true;
            this.departmentKeyUpcDescr.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.departmentKeyUpcDescr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.departmentKeyUpcDescr.Location = new System.Drawing.Point(12, 300);
            this.departmentKeyUpcDescr.Name = "departmentKeyUpcDescr";
            this.departmentKeyUpcDescr.Size = new System.Drawing.Size(452, 31);
            this.departmentKeyUpcDescr.TabIndex = 23;
            // 
            // SubdepartmentForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(476, 372);
            this.Controls.Add(this.departmentKeyUpcDescr);
            this.Controls.Add(this.departmentKeyUpcCodeButtonEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.parentDepartmentLookupEdit);
            this.Controls.Add(this.wicCheckEdit);
            this.Controls.Add(this.tradingStampCheckEdit);
            this.Controls.Add(this.foodStampCheckEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.taxFCheckEdit);
            this.Controls.Add(this.taxECheckEdit);
            this.Controls.Add(this.taxDCheckEdit);
            this.Controls.Add(this.taxCCheckEdit);
            this.Controls.Add(this.taxBCheckEdit);
            this.Controls.Add(this.taxACheckEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.generalLedgerIdTextEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.subdeptNameTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.subdeptIdTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubdepartmentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subdepartment";
            this.Load += new System.EventHandler(this.SubdepartmentForm_Load);
            this.Shown += new System.EventHandler(this.SubdepartmentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.subdeptIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalLedgerIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxECheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxFCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wicCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingStampCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentDepartmentLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentKeyUpcCodeButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
