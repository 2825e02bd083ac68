using ValmeDor.Controls;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ValmeDor.View
{
    public partial class OperatingEventUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected MeasurableTextEdit eventStartDelayEdit;
        protected MyLabelControl eventDescLabel;
        protected MyTextEdit eventDescriptionEdit;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventStartDelayEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.eventDescLabel = new ValmeDor.Controls.MyLabelControl();
            this.eventDescriptionEdit = new ValmeDor.Controls.MyTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // eventStartDelayEdit
            // 
            this.eventStartDelayEdit.AllowUomSwitching = true;
            this.eventStartDelayEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.eventStartDelayEdit.CaptionText = "Start delay";
            this.eventStartDelayEdit.CausesValidation = false;
            this.eventStartDelayEdit.DataAnnotationDisplayNameDisabled = false;
            this.eventStartDelayEdit.EditorOffset = 122;
            this.eventStartDelayEdit.EditorWidth = 100;
            this.eventStartDelayEdit.FormatString = "###0.##";
            this.eventStartDelayEdit.HideControlWithEmptyNullValue = false;
            this.eventStartDelayEdit.IsDataRequired = true;
            this.eventStartDelayEdit.IsReadOnly = false;
            this.eventStartDelayEdit.Location = new System.Drawing.Point(5, 31);
            this.eventStartDelayEdit.Name = "eventStartDelayEdit";
            this.eventStartDelayEdit.NullValueText = "Required";
            this.eventStartDelayEdit.Description = null;
            this.eventStartDelayEdit.DisplayName = null;
            this.eventStartDelayEdit.Size = new System.Drawing.Size(295, 20);
            this.eventStartDelayEdit.TabIndex = 1;
            this.eventStartDelayEdit.ToolTipText = "";
            this.eventStartDelayEdit.UomText = "";
            // 
            // eventDescLabel
            // 
            this.eventDescLabel.Location = new System.Drawing.Point(5, 8);
            this.eventDescLabel.Margin = new System.Windows.Forms.Padding(5, 8, 3, 0);
            this.eventDescLabel.Name = "eventDescLabel";
            this.eventDescLabel.Size = new System.Drawing.Size(53, 13);
            this.eventDescLabel.TabIndex = 53;
            this.eventDescLabel.Text = "Description";
            this.eventDescLabel.UseMnemonic = false;
            // 
            // eventDescriptionEdit
            // 
            this.eventDescriptionEdit.EvvotixValue = null;
            this.eventDescriptionEdit.Location = new System.Drawing.Point(127, 5);
            this.eventDescriptionEdit.Name = "eventDescriptionEdit";
            this.eventDescriptionEdit.Size = new System.Drawing.Size(159, 20);
            this.eventDescriptionEdit.TabIndex = 0;
            // 
            // OperatingEventUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.eventStartDelayEdit);
            this.Controls.Add(this.eventDescLabel);
            this.Controls.Add(this.eventDescriptionEdit);
            this.Name = "OperatingEventUserControl";
            this.Size = new System.Drawing.Size(327, 54);
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace ValmeDor.View
{
    public partial class OperatingEventUserControl : System.Windows.Forms.UserControl
    {
        public OperatingEventUserControl()
        {
            this.InitializeComponent();
        }

        public virtual void BindControls(OperatingEventViewModelBase operatingEvent, ExchViewModel exchViewModel)
        {
            this.eventDescriptionEdit.DataBindings.Add("EditValue", operatingEvent, "Name", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.eventStartDelayEdit.BindData("StartDelay", "StartDelayUom", operatingEvent, false);
        }

        protected void Bind(System.Windows.Forms.Control control, object bindingSource, string dataMember, object nullValue = null)
        {
            if (nullValue == null)
            {
                nullValue = string.Empty;
            }

            control.DataBindings.Add("EditValue", bindingSource, dataMember, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, nullValue);
        }

        protected void BindCurrencyLabel(LabelControl labelControl, OperatingEventViewModelBase operatingEvent)
        {
            labelControl.DataBindings.Add("Text", operatingEvent, "TotalCostUom.UnitOfMeasure");
        }
    }
}
