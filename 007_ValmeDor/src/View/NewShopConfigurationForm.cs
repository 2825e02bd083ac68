/*
 * Creates a new shop configuration by cloning a chosen source configuration under a name the user
 * enters, then appends the clone to IocContainer.ShopConfigurations. The constructor fills the
 * source lookup with the default configurations followed by the container's existing ones, and
 * loads the currency and unit-system editors. A source whose DateModified is set counts as
 * user-defined, and selecting one disables the units and currency editors. The Create handler
 * checks the name, clones the source and stamps its sheets. For non-user-defined sources it then
 * applies the chosen units and currency and converts the formulas before adding the clone.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Repository;
using ValmeDor.ViewModels;
using System;
using System.Linq;

namespace ValmeDor.View
{
    internal class NewShopConfigurationForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private MyTextEdit locationEdit;
        private MyLookUpEdit refLookupEdit;
        private LabelControl labelControl2;
        private ExcelButton cancelBtn;
        private ExcelButton createBtn;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private LabelControl currencyLabel;
        private LabelControl unitsLabel;
        private MyImageComboBoxEdit unitsEdit;
        private MyComboBoxEdit currencyEdit;

        private ShopConfigurationViewModel SelectedShopConfigurationViewModel => this.refLookupEdit.EditValue as ShopConfigurationViewModel;
        /// <summary>
        /// False when nothing is selected, so the units and currency editors stay enabled in that
        /// case.
        /// </summary>
        private bool IsSelectedShopConfigurationUserDefined => this.SelectedShopConfigurationViewModel?.DateModified != null;

        internal NewShopConfigurationForm()
        {
            this.InitializeComponent();

            var shopConfigurationsList = ShopConfigurationViewModel.DefaultConfigurations();
            // Defaults are listed first, so the initial selection below is a default configuration
            // whenever the default list is not empty.
            shopConfigurationsList.AddRange(IocContainer.ShopConfigurations);

            this.currencyEdit.Properties.Items.AddRange(CurrencyRepository.GetDefaultCurrencies());
            this.currencyEdit.SelectedIndex = 0;

            this.unitsEdit.Properties.AddEnum<FormulaUnitSystem>();
            this.unitsEdit.SelectedIndex = 0;

            this.refLookupEdit.Properties.DataSource = shopConfigurationsList;
            this.refLookupEdit.Properties.DisplayMember = "Name";
            this.refLookupEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
            this.refLookupEdit.Properties.Columns.Add(new LookUpColumnInfo("DateModified", "Date Modified", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
            this.refLookupEdit.Properties.Columns.Add(new LookUpColumnInfo("Remarks", "Remarks", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
            // Index 1 is the Date Modified column added above.
            this.refLookupEdit.Properties.SortColumnIndex = 1;
            this.refLookupEdit.Properties.ShowFooter = false;
            this.refLookupEdit.Properties.AutoHeight = true;
            this.refLookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.refLookupEdit.Properties.UseDropDownRowsAsMaxCount = true;
            // The change handler is attached after this assignment, so it does not run for the
            // initial selection; the editors keep their designer-enabled state.
            this.refLookupEdit.EditValue = shopConfigurationsList.FirstOrDefault();
            this.refLookupEdit.EditValueChanged += (s, a) =>
            {
                this.currencyLabel.Enabled = !IsSelectedShopConfigurationUserDefined;
                this.currencyEdit.Enabled = !IsSelectedShopConfigurationUserDefined;
                this.unitsLabel.Enabled = !IsSelectedShopConfigurationUserDefined;
                this.unitsEdit.Enabled = !IsSelectedShopConfigurationUserDefined;
            };

            this.createBtn.Click += (sender, args) =>
            {
                // Validation runs first so the name check below reads the editor's committed
                // value.
                this.Validate(true);

                // A null or empty name shows the error and leaves the dialog open without creating
                // anything.
                if (string.IsNullOrEmpty(Convert.ToString(this.locationEdit.EditValue)))
                {
                    this.dxErrorProvider1.SetError(this.locationEdit, "A name is required");
                    return;
                }

                // With no configuration selected, nothing is added, but the dialog still closes.
                if (this.refLookupEdit.EditValue is ShopConfigurationViewModel shopConfigVM)
                {
                    var userDefinedConfig = shopConfigVM.GetNewClone(Convert.ToString(this.locationEdit.EditValue));
                    foreach (var spreadsheetCalc in userDefinedConfig.MasterWorkbook.SpreadsheetCalcList)
                    {
                        // DateTime.Now is read on each pass, so every sheet calc in the clone gets
                        // the local time at the moment it is visited.
                        spreadsheetCalc.MasterSpreadsheetDateModified = DateTime.Now;
                    }

                    // Only default configurations take the editors' units and currency and get
                    // their formulas converted; a user-defined source keeps its own units and
                    // currency.
                    if (!IsSelectedShopConfigurationUserDefined)
                    {
                        userDefinedConfig.FormulaCurrency = currencyEdit.EditValue as ValmeDor.Units.Currency;
                        // The units editor was filled from the FormulaUnitSystem enum, so its
                        // value unboxes to that enum.
                        userDefinedConfig.FormulaUnitSystem = (Calc.Enums.FormulaUnitSystem)this.unitsEdit.EditValue;

                        // The first argument is true only when SI was chosen; any other unit
                        // system passes false.
                        userDefinedConfig.ConvertOperationFormulas(userDefinedConfig.FormulaUnitSystem == Calc.Enums.FormulaUnitSystem.SI, userDefinedConfig.FormulaCurrency);
                    }

                    // This is the shared container list, so the new configuration appears in the
                    // lookup the next time this dialog opens.
                    IocContainer.ShopConfigurations.Add(userDefinedConfig);
                }

                this.Close();
            };
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached to the name editor's value changes; a non-empty name clears every error on the
        /// provider, not only this editor's.
        /// </summary>
        private void matSetNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.locationEdit.EditValue)))
            {
                this.dxErrorProvider1.SetError(this.locationEdit, "A name is required");
            }
            else
            {
                this.dxErrorProvider1.ClearErrors();
            }
        }

        /// <summary>
        /// The components container owns dxErrorProvider1, so disposing it releases the provider
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// createBtn is the AcceptButton and cancelBtn the CancelButton, so Enter runs Create and
        /// Escape closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new LabelControl();
            this.locationEdit = new MyTextEdit();
            this.refLookupEdit = new MyLookUpEdit();
            this.labelControl2 = new LabelControl();
            this.cancelBtn = new ExcelButton();
            this.createBtn = new ExcelButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.currencyEdit = new MyComboBoxEdit();
            this.unitsEdit = new MyImageComboBoxEdit();
            this.unitsLabel = new LabelControl();
            this.currencyLabel = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)this.locationEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.refLookupEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.currencyEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.unitsEdit.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Name";
            // 
            // locationEdit
            // 
            this.locationEdit.EvvotixValue = null;
            this.locationEdit.Location = new System.Drawing.Point(12, 31);
            this.locationEdit.Name = "locationEdit";
            this.locationEdit.Properties.NullValuePrompt = "Enter a name";
            this.locationEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.locationEdit.Properties.ShowNullValuePromptWhenFocused = true;
            this.locationEdit.Size = new System.Drawing.Size(230, 20);
            this.locationEdit.TabIndex = 0;
            this.locationEdit.EditValueChanged += new System.EventHandler(this.matSetNameEdit_EditValueChanged);
            // 
            // refLookupEdit
            // 
            this.refLookupEdit.EvvotixValue = null;
            this.refLookupEdit.IsRequired = false;
            this.refLookupEdit.Location = new System.Drawing.Point(12, 85);
            this.refLookupEdit.MaxValue = null;
            this.refLookupEdit.MinValue = null;
            this.refLookupEdit.Name = "refLookupEdit";
            this.refLookupEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.refLookupEdit.Size = new System.Drawing.Size(230, 20);
            this.refLookupEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 66);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(127, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Create using configuration";
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(167, 264);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // createBtn
            // 
            this.createBtn.Location = new System.Drawing.Point(12, 264);
            this.createBtn.Name = "createBtn";
            this.createBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.createBtn.Size = new System.Drawing.Size(149, 23);
            this.createBtn.TabIndex = 2;
            this.createBtn.Text = "Create Configuration";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // currencyEdit
            // 
            this.currencyEdit.EvvotixValue = null;
            this.currencyEdit.Location = new System.Drawing.Point(12, 193);
            this.currencyEdit.MaxValue = null;
            this.currencyEdit.MinValue = null;
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.AllowFocused = false;
            this.currencyEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.currencyEdit.Size = new System.Drawing.Size(230, 20);
            this.currencyEdit.TabIndex = 4;
            // 
            // unitsEdit
            // 
            this.unitsEdit.EvvotixValue = null;
            this.unitsEdit.Location = new System.Drawing.Point(12, 139);
            this.unitsEdit.Name = "unitsEdit";
            this.unitsEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.unitsEdit.Size = new System.Drawing.Size(230, 20);
            this.unitsEdit.TabIndex = 5;
            // 
            // unitsLabel
            // 
            this.unitsLabel.Location = new System.Drawing.Point(12, 120);
            this.unitsLabel.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.unitsLabel.Name = "unitsLabel";
            this.unitsLabel.Size = new System.Drawing.Size(64, 13);
            this.unitsLabel.TabIndex = 6;
            this.unitsLabel.Text = "Formula units";
            // 
            // currencyLabel
            // 
            this.currencyLabel.Location = new System.Drawing.Point(12, 174);
            this.currencyLabel.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(83, 13);
            this.currencyLabel.TabIndex = 7;
            this.currencyLabel.Text = "Formula currency";
            // 
            // NewShopConfigurationForm
            // 
            this.AcceptButton = this.createBtn;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(259, 299);
            this.Controls.Add(this.currencyLabel);
            this.Controls.Add(this.unitsLabel);
            this.Controls.Add(this.unitsEdit);
            this.Controls.Add(this.currencyEdit);
            this.Controls.Add(this.createBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.refLookupEdit);
            this.Controls.Add(this.locationEdit);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewShopConfigurationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Shop Configuration";
            ((System.ComponentModel.ISupportInitialize)this.locationEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.refLookupEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.currencyEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.unitsEdit.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
