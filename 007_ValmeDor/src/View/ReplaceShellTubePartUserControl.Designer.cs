using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValmeDor.Controls;

namespace ValmeDor.View {
    public partial class ReplaceShellTubePartUserControl : OperatingEventUserControl {

        #region Fields

        private global::System.ComponentModel.IContainer components;

        protected CheckEdit replacePartRepeatEventCheckEdit;
        private MyLabelControl eventCostUom5;
        private MyLabelControl eventCostUom1;
        private MyLabelControl replacePartEventPeriodCaption;
        private MyLabelControl partRecurEventLbl;
        private MyLabelControl partPriceLbl;
        private MyLabelControl partInstLbl;
        private MyLabelControl partNameLbl;
        protected MyComboBoxEdit replacePartNameEdit;
        protected MyTextEdit replacePartInstallationCostEdit;
        protected MyTextEdit replacePartPurchasePriceInputEdit;
        private MyLabelControl replacePartEventPeriodLabel;
        protected MyTextEdit replacePartEventPeriodEdit;

        #endregion

        #region Constructors

        public ReplaceShellTubePartUserControl() {
            InitializeComponent();

            replacePartRepeatEventCheckEdit.CheckedChanged += (sender, args) => {
                                                                  replacePartEventPeriodEdit.Visible = replacePartRepeatEventCheckEdit.Checked;
                                                                  replacePartEventPeriodCaption.Visible = replacePartRepeatEventCheckEdit.Checked;
                                                                  replacePartEventPeriodLabel.Visible = replacePartRepeatEventCheckEdit.Checked;
                                                              };
        }

        #endregion

        #region Public Methods

        public override void BindControls(ViewModels.OperatingEventViewModelBase operatingEvent, ViewModels.ExchViewModel exchViewModel) {

            base.BindControls(operatingEvent, exchViewModel);

            Bind(replacePartEventPeriodEdit, operatingEvent, "EventPeriod");
            Bind(replacePartInstallationCostEdit, operatingEvent, "InstallationCost");
            Bind(replacePartPurchasePriceInputEdit, operatingEvent, "PartPurchasePriceInput");
            Bind(replacePartNameEdit, operatingEvent, "PartName");
            Bind(replacePartRepeatEventCheckEdit, operatingEvent, "RepeatEvent");
            BindCurrencyLabel(eventCostUom1, operatingEvent);
            BindCurrencyLabel(eventCostUom5, operatingEvent);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.replacePartRepeatEventCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.eventCostUom5 = new ValmeDor.Controls.MyLabelControl();
            this.eventCostUom1 = new ValmeDor.Controls.MyLabelControl();
            this.replacePartEventPeriodCaption = new ValmeDor.Controls.MyLabelControl();
            this.partRecurEventLbl = new ValmeDor.Controls.MyLabelControl();
            this.partPriceLbl = new ValmeDor.Controls.MyLabelControl();
            this.partInstLbl = new ValmeDor.Controls.MyLabelControl();
            this.partNameLbl = new ValmeDor.Controls.MyLabelControl();
            this.replacePartNameEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.replacePartInstallationCostEdit = new ValmeDor.Controls.MyTextEdit();
            this.replacePartPurchasePriceInputEdit = new ValmeDor.Controls.MyTextEdit();
            this.replacePartEventPeriodLabel = new ValmeDor.Controls.MyLabelControl();
            this.replacePartEventPeriodEdit = new ValmeDor.Controls.MyTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartRepeatEventCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartInstallationCostEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartPurchasePriceInputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartEventPeriodEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // eventStartDelayEdit
            // 
            this.eventStartDelayEdit.TabIndex = 1;
            // 
            // eventDescriptionEdit
            // 
            this.eventDescriptionEdit.TabIndex = 0;
            // 
            // replacePartRepeatEventCheckEdit
            // 
            this.replacePartRepeatEventCheckEdit.Location = new System.Drawing.Point(127, 135);
            this.replacePartRepeatEventCheckEdit.Name = "replacePartRepeatEventCheckEdit";
            this.replacePartRepeatEventCheckEdit.Properties.Caption = "";
            this.replacePartRepeatEventCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.replacePartRepeatEventCheckEdit.TabIndex = 5;
            // 
            // eventCostUom5
            // 
            this.eventCostUom5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.eventCostUom5.Location = new System.Drawing.Point(233, 112);
            this.eventCostUom5.Name = "eventCostUom5";
            this.eventCostUom5.Size = new System.Drawing.Size(6, 13);
            this.eventCostUom5.TabIndex = 67;
            this.eventCostUom5.Text = "$";
            // 
            // eventCostUom1
            // 
            this.eventCostUom1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.eventCostUom1.Location = new System.Drawing.Point(233, 86);
            this.eventCostUom1.Name = "eventCostUom1";
            this.eventCostUom1.Size = new System.Drawing.Size(6, 13);
            this.eventCostUom1.TabIndex = 66;
            this.eventCostUom1.Text = "$";
            // 
            // replacePartEventPeriodCaption
            // 
            this.replacePartEventPeriodCaption.Location = new System.Drawing.Point(5, 163);
            this.replacePartEventPeriodCaption.Name = "replacePartEventPeriodCaption";
            this.replacePartEventPeriodCaption.Size = new System.Drawing.Size(30, 13);
            this.replacePartEventPeriodCaption.TabIndex = 63;
            this.replacePartEventPeriodCaption.Text = "Period";
            this.replacePartEventPeriodCaption.Visible = false;
            // 
            // partRecurEventLbl
            // 
            this.partRecurEventLbl.Location = new System.Drawing.Point(5, 138);
            this.partRecurEventLbl.Name = "partRecurEventLbl";
            this.partRecurEventLbl.Size = new System.Drawing.Size(49, 13);
            this.partRecurEventLbl.TabIndex = 62;
            this.partRecurEventLbl.Text = "Repeating";
            // 
            // partPriceLbl
            // 
            this.partPriceLbl.Location = new System.Drawing.Point(5, 112);
            this.partPriceLbl.Name = "partPriceLbl";
            this.partPriceLbl.Size = new System.Drawing.Size(93, 13);
            this.partPriceLbl.TabIndex = 59;
            this.partPriceLbl.Text = "Part purchase price";
            // 
            // partInstLbl
            // 
            this.partInstLbl.Location = new System.Drawing.Point(5, 86);
            this.partInstLbl.Name = "partInstLbl";
            this.partInstLbl.Size = new System.Drawing.Size(76, 13);
            this.partInstLbl.TabIndex = 57;
            this.partInstLbl.Text = "Installation cost";
            // 
            // partNameLbl
            // 
            this.partNameLbl.Location = new System.Drawing.Point(5, 60);
            this.partNameLbl.Name = "partNameLbl";
            this.partNameLbl.Size = new System.Drawing.Size(20, 13);
            this.partNameLbl.TabIndex = 55;
            this.partNameLbl.Text = "Part";
            // 
            // replacePartNameEdit
            // 
            this.replacePartNameEdit.EvvotixValue = null;
            this.replacePartNameEdit.Location = new System.Drawing.Point(127, 57);
            this.replacePartNameEdit.MaxValue = null;
            this.replacePartNameEdit.MinValue = null;
            this.replacePartNameEdit.Name = "replacePartNameEdit";
            this.replacePartNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replacePartNameEdit.Properties.Items.AddRange(new object[] {
            "Bundle",
            "Channel",
            "Shell"});
            this.replacePartNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.replacePartNameEdit.Size = new System.Drawing.Size(100, 20);
            this.replacePartNameEdit.TabIndex = 2;
            // 
            // replacePartInstallationCostEdit
            // 
            this.replacePartInstallationCostEdit.EvvotixValue = null;
            this.replacePartInstallationCostEdit.Location = new System.Drawing.Point(127, 83);
            this.replacePartInstallationCostEdit.Name = "replacePartInstallationCostEdit";
            this.replacePartInstallationCostEdit.Size = new System.Drawing.Size(100, 20);
            this.replacePartInstallationCostEdit.TabIndex = 3;
            // 
            // replacePartPurchasePriceInputEdit
            // 
            this.replacePartPurchasePriceInputEdit.EvvotixValue = null;
            this.replacePartPurchasePriceInputEdit.Location = new System.Drawing.Point(127, 109);
            this.replacePartPurchasePriceInputEdit.Name = "replacePartPurchasePriceInputEdit";
            this.replacePartPurchasePriceInputEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.replacePartPurchasePriceInputEdit.Properties.NullText = "Program";
            this.replacePartPurchasePriceInputEdit.Properties.NullValuePrompt = "Program";
            this.replacePartPurchasePriceInputEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.replacePartPurchasePriceInputEdit.Size = new System.Drawing.Size(100, 20);
            this.replacePartPurchasePriceInputEdit.TabIndex = 4;
            // 
            // replacePartEventPeriodLabel
            // 
            this.replacePartEventPeriodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.replacePartEventPeriodLabel.Location = new System.Drawing.Point(234, 163);
            this.replacePartEventPeriodLabel.Name = "replacePartEventPeriodLabel";
            this.replacePartEventPeriodLabel.Size = new System.Drawing.Size(27, 13);
            this.replacePartEventPeriodLabel.TabIndex = 65;
            this.replacePartEventPeriodLabel.Text = "years";
            this.replacePartEventPeriodLabel.Visible = false;
            // 
            // replacePartEventPeriodEdit
            // 
            this.replacePartEventPeriodEdit.EvvotixValue = null;
            this.replacePartEventPeriodEdit.Location = new System.Drawing.Point(127, 160);
            this.replacePartEventPeriodEdit.Name = "replacePartEventPeriodEdit";
            this.replacePartEventPeriodEdit.Size = new System.Drawing.Size(101, 20);
            this.replacePartEventPeriodEdit.TabIndex = 6;
            this.replacePartEventPeriodEdit.Visible = false;
            // 
            // ReplaceShellTubePartUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.replacePartRepeatEventCheckEdit);
            this.Controls.Add(this.eventCostUom5);
            this.Controls.Add(this.eventCostUom1);
            this.Controls.Add(this.replacePartEventPeriodCaption);
            this.Controls.Add(this.partRecurEventLbl);
            this.Controls.Add(this.partPriceLbl);
            this.Controls.Add(this.partInstLbl);
            this.Controls.Add(this.partNameLbl);
            this.Controls.Add(this.replacePartNameEdit);
            this.Controls.Add(this.replacePartInstallationCostEdit);
            this.Controls.Add(this.replacePartPurchasePriceInputEdit);
            this.Controls.Add(this.replacePartEventPeriodLabel);
            this.Controls.Add(this.replacePartEventPeriodEdit);
            this.Name = "ReplaceShellTubePartUserControl";
            this.Size = new System.Drawing.Size(327, 183);
            this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
            this.Controls.SetChildIndex(this.eventDescLabel, 0);
            this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
            this.Controls.SetChildIndex(this.replacePartEventPeriodEdit, 0);
            this.Controls.SetChildIndex(this.replacePartEventPeriodLabel, 0);
            this.Controls.SetChildIndex(this.replacePartPurchasePriceInputEdit, 0);
            this.Controls.SetChildIndex(this.replacePartInstallationCostEdit, 0);
            this.Controls.SetChildIndex(this.replacePartNameEdit, 0);
            this.Controls.SetChildIndex(this.partNameLbl, 0);
            this.Controls.SetChildIndex(this.partInstLbl, 0);
            this.Controls.SetChildIndex(this.partPriceLbl, 0);
            this.Controls.SetChildIndex(this.partRecurEventLbl, 0);
            this.Controls.SetChildIndex(this.replacePartEventPeriodCaption, 0);
            this.Controls.SetChildIndex(this.eventCostUom1, 0);
            this.Controls.SetChildIndex(this.eventCostUom5, 0);
            this.Controls.SetChildIndex(this.replacePartRepeatEventCheckEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartRepeatEventCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartInstallationCostEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartPurchasePriceInputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replacePartEventPeriodEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
