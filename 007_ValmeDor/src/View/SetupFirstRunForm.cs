/*
 * Runs a first-run settings dialog. It fills three combo boxes with shops, plant sites and
 * currencies, preselecting each one from the shared settings. On OK it writes the choices and the
 * error-report flag back to the settings and saves both settings stores to disk. If the project
 * has no exchangers yet, it also copies the new defaults into the project.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Repository;

namespace ValmeDor.View {
    public class SetupFirstRunForm : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components = null;
        private Controls.ExcelButton okBtn;
        private Controls.MyLabelControl myLabelControl1;
        private Controls.MyLabelControl myLabelControl3;
        private Controls.MyLabelControl myLabelControl2;
        private DevExpress.XtraEditors.CheckEdit sendErrorsEdit;
        private Controls.MyLabelControl myLabelControl4;
        private Controls.MyComboBoxEdit shopEdit;
        private Controls.MyComboBoxEdit plantEdit;
        private Controls.MyComboBoxEdit currencyEdit;

        public SetupFirstRunForm() {
            InitializeComponent();
            
            var settings = IocContainer.AppSettings;
            var sharedSettings = IocContainer.SharedAppSettings;

            BindEditors(shopEdit, plantEdit, currencyEdit, sharedSettings);
            this.okBtn.Click += (sender, args) => {
                // When nothing is selected, the cast gives null and the stored default is cleared
                // to null.
                sharedSettings.DefaultShopId = (shopEdit.EditValue as ViewModels.ShopViewModel)?.Id;
                sharedSettings.DefaultPlantSiteId = (plantEdit.EditValue as ViewModels.PlantSiteViewModel)?.Id;
                sharedSettings.DefaultCurrency = (currencyEdit.EditValue as Units.Currency)?.Name;
                settings.SendErrors = sendErrorsEdit.Checked;
                // The handler goes on after Close returns, so the saving below still happens.
                this.Close();
                
                IocContainer.AppSettingsRepository.SaveToDisk();
                IocContainer.SharedAppSettingsRepository.SaveToDisk();

                // Defaults are applied only to an empty project, so existing project choices are
                // kept.
                if (IocContainer.Project.ExchCollectionViewModel.Count == 0) {
                    IocContainer.Project.Currency = CurrencyRepository.GetCurrencyByName(IocContainer.SharedAppSettings.DefaultCurrency);
                    IocContainer.Project.PlantSiteViewModelInput = IocContainer.PlantRepository.GetDefaultPlantSiteViewModel();
                    IocContainer.Project.ShopViewModelInput = IocContainer.ShopRepository.GetDefaultShopViewModelClone();  
                } 
            };
        }
        
        /// <summary>
        /// Static and parameterised, so it works on any three combo boxes rather than this form's
        /// fields.
        /// </summary>
        internal static void BindEditors(DevExpress.XtraEditors.ComboBoxEdit shopEdit, DevExpress.XtraEditors.ComboBoxEdit plantEdit, DevExpress.XtraEditors.ComboBoxEdit currencyEdit, SharedAppSettings sharedSettings) {
            shopEdit.Properties.Items.AddRange(IocContainer.Shops);
            // FirstOrDefault leaves EditValue null when no id matches, for example before any
            // default was saved, so the editor shows its NullValuePrompt.
            shopEdit.EditValue = IocContainer.Shops.FirstOrDefault(x => x.Id == sharedSettings.DefaultShopId);
            shopEdit.Properties.DropDownRows = 16;
            
            plantEdit.Properties.Items.AddRange(IocContainer.PlantRepository.PlantSites);
            plantEdit.EditValue = IocContainer.PlantRepository.PlantSites.FirstOrDefault(x => x.Id == sharedSettings.DefaultPlantSiteId);
            plantEdit.Properties.DropDownRows = 16;
            
            currencyEdit.Properties.Items.AddRange(CurrencyRepository.GetDefaultCurrencies());
            currencyEdit.Properties.DropDownRows = 16;
            // Currencies are matched by Name, while shops and plant sites are matched by Id.
            currencyEdit.EditValue = CurrencyRepository.GetDefaultCurrencies().FirstOrDefault(x => x.Name == sharedSettings.DefaultCurrency);
        } 

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// sendErrorsEdit starts checked. Text editing is disabled so only list items can be
        /// chosen. ControlBox is false, so the title bar has no close button.
        /// </summary>
        private void InitializeComponent() {
            this.sendErrorsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.currencyEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.plantEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.shopEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.myLabelControl4 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl3 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            ((System.ComponentModel.ISupportInitialize)(this.sendErrorsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shopEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sendErrorsEdit
            // 
            this.sendErrorsEdit.EditValue = true;
            this.sendErrorsEdit.Location = new System.Drawing.Point(12, 253);
            this.sendErrorsEdit.Name = "sendErrorsEdit";
            this.sendErrorsEdit.Properties.Caption = "Send error reports automatically to improve valmedor";
            this.sendErrorsEdit.Size = new System.Drawing.Size(369, 19);
            this.sendErrorsEdit.TabIndex = 13;
            // 
            // currencyEdit
            // 
            this.currencyEdit.EvvotixValue = null;
            this.currencyEdit.Location = new System.Drawing.Point(12, 202);
            this.currencyEdit.MaxValue = ((double?)(null));
            this.currencyEdit.MinValue = ((double?)(null));
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.AllowFocused = false;
            this.currencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyEdit.Properties.NullValuePrompt = "Select the default currency";
            this.currencyEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.currencyEdit.Size = new System.Drawing.Size(348, 20);
            this.currencyEdit.TabIndex = 17;
            // 
            // plantEdit
            // 
            this.plantEdit.EvvotixValue = null;
            this.plantEdit.Location = new System.Drawing.Point(12, 141);
            this.plantEdit.MaxValue = ((double?)(null));
            this.plantEdit.MinValue = ((double?)(null));
            this.plantEdit.Name = "plantEdit";
            this.plantEdit.Properties.AllowFocused = false;
            this.plantEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.plantEdit.Properties.NullValuePrompt = "Select the default installation location";
            this.plantEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.plantEdit.Size = new System.Drawing.Size(348, 20);
            this.plantEdit.TabIndex = 16;
            // 
            // shopEdit
            // 
            this.shopEdit.EvvotixValue = null;
            this.shopEdit.Location = new System.Drawing.Point(12, 80);
            this.shopEdit.MaxValue = ((double?)(null));
            this.shopEdit.MinValue = ((double?)(null));
            this.shopEdit.Name = "shopEdit";
            this.shopEdit.Properties.AllowFocused = false;
            this.shopEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shopEdit.Properties.NullValuePrompt = "Select the default fabrication location";
            this.shopEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shopEdit.Size = new System.Drawing.Size(348, 20);
            this.shopEdit.TabIndex = 15;
            // 
            // myLabelControl4
            // 
            this.myLabelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myLabelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.myLabelControl4.Location = new System.Drawing.Point(12, 12);
            this.myLabelControl4.Name = "myLabelControl4";
            this.myLabelControl4.Size = new System.Drawing.Size(348, 26);
            this.myLabelControl4.TabIndex = 8;
            this.myLabelControl4.Text = "The shop and plant locations are used to estimate local heat exchanger costs. ";
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.Location = new System.Drawing.Point(12, 185);
            this.myLabelControl3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size(82, 13);
            this.myLabelControl3.TabIndex = 7;
            this.myLabelControl3.Text = "Default Currency";
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Location = new System.Drawing.Point(12, 124);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(105, 13);
            this.myLabelControl2.TabIndex = 6;
            this.myLabelControl2.Text = "Default Plant Location";
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Location = new System.Drawing.Point(12, 63);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(105, 13);
            this.myLabelControl1.TabIndex = 5;
            this.myLabelControl1.Text = "Default Shop Location";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(285, 314);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "OK";
            // 
            // SetupFirstRunForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 349);
            this.ControlBox = false;
            this.Controls.Add(this.currencyEdit);
            this.Controls.Add(this.plantEdit);
            this.Controls.Add(this.shopEdit);
            this.Controls.Add(this.sendErrorsEdit);
            this.Controls.Add(this.myLabelControl4);
            this.Controls.Add(this.myLabelControl3);
            this.Controls.Add(this.myLabelControl2);
            this.Controls.Add(this.myLabelControl1);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SetupFirstRunForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optimizer Settings";
            ((System.ComponentModel.ISupportInitialize)(this.sendErrorsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shopEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
