/*
 * A WinForms panel for a user-defined operating event that extends OperatingEventUserControl with
 * a cost box, a repeating checkbox and a period editor. The constructor builds the child controls
 * and then ties the period editor's visibility to the checkbox. BindControls runs the base
 * bindings first, then binds the cost, the repeat flag and the period with its unit to the same
 * event view model.
 */
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public class UserDefinedEventUserControl : OperatingEventUserControl
    {
        private System.ComponentModel.IContainer components = null;
        protected Controls.MeasurableTextEdit userEventPeriodEdit;
        private DevExpress.XtraEditors.CheckEdit userEventRecurringCheckEdit;
        private Controls.MyLabelControl eventCostUom3;
        private Controls.MyLabelControl userEventRecurringLbl;
        private Controls.MyLabelControl userEventCostLbl;
        protected Controls.MyTextEdit userDefEventCostTB;
        public UserDefinedEventUserControl()
        {
            this.InitializeComponent();
            // The period editor starts hidden and is shown only while the box is checked. The
            // handler is attached before any binding, so a RepeatEvent value of true arriving
            // through BindControls also reveals the editor.
            this.userEventRecurringCheckEdit.CheckedChanged += (sender, args) => { this.userEventPeriodEdit.Visible = this.userEventRecurringCheckEdit.Checked; };
        }

        public override void BindControls(OperatingEventViewModelBase operatingEvent, ExchViewModel exchViewModel)
        {
            base.BindControls(operatingEvent, exchViewModel);
            this.Bind(userEventRecurringCheckEdit, operatingEvent, "RepeatEvent");
            this.Bind(userDefEventCostTB, operatingEvent, "EventCost");
            // The value goes to Period and the unit to PeriodUom on the event, so switching units
            // changes the stored unit rather than only the display.
            userEventPeriodEdit.BindData("Period", "PeriodUom", operatingEvent, false);
            this.BindCurrencyLabel(eventCostUom3, operatingEvent);
        }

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
            this.userEventPeriodEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.userEventRecurringCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.eventCostUom3 = new ValmeDor.Controls.MyLabelControl();
            this.userEventRecurringLbl = new ValmeDor.Controls.MyLabelControl();
            this.userEventCostLbl = new ValmeDor.Controls.MyLabelControl();
            this.userDefEventCostTB = new ValmeDor.Controls.MyTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventRecurringCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userDefEventCostTB.Properties)).BeginInit();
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
            // userEventPeriodEdit
            // 
            this.userEventPeriodEdit.AllowUomSwitching = true;
            this.userEventPeriodEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.userEventPeriodEdit.CaptionText = "Period";
            this.userEventPeriodEdit.CausesValidation = false;
            this.userEventPeriodEdit.EditorOffset = 122;
            this.userEventPeriodEdit.FormatString = "###0.##";
            this.userEventPeriodEdit.HideControlWithEmptyNullValue = false;
            this.userEventPeriodEdit.EvvotixValue = null;
            this.userEventPeriodEdit.IsDataRequired = true;
            this.userEventPeriodEdit.IsReadOnly = false;
            this.userEventPeriodEdit.Location = new System.Drawing.Point(5, 108);
            this.userEventPeriodEdit.Name = "userEventPeriodEdit";
            this.userEventPeriodEdit.NullValueText = "Required";
            this.userEventPeriodEdit.Description = null;
            this.userEventPeriodEdit.DisplayName = null;
            this.userEventPeriodEdit.Size = new System.Drawing.Size(295, 20);
            this.userEventPeriodEdit.TabIndex = 4;
            this.userEventPeriodEdit.ToolTipText = "";
            this.userEventPeriodEdit.UomConverter = null;
            this.userEventPeriodEdit.UomText = "";
            this.userEventPeriodEdit.Visible = false;
            // 
            // userEventRecurringCheckEdit
            // 
            this.userEventRecurringCheckEdit.Location = new System.Drawing.Point(127, 83);
            this.userEventRecurringCheckEdit.Name = "userEventRecurringCheckEdit";
            this.userEventRecurringCheckEdit.Properties.Caption = "";
            this.userEventRecurringCheckEdit.Size = new System.Drawing.Size(17, 19);
            this.userEventRecurringCheckEdit.TabIndex = 3;
            // 
            // eventCostUom3
            // 
            this.eventCostUom3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.eventCostUom3.Location = new System.Drawing.Point(233, 60);
            this.eventCostUom3.Name = "eventCostUom3";
            this.eventCostUom3.Size = new System.Drawing.Size(6, 13);
            this.eventCostUom3.TabIndex = 65;
            this.eventCostUom3.Text = "$";
            // 
            // userEventRecurringLbl
            // 
            this.userEventRecurringLbl.Location = new System.Drawing.Point(5, 86);
            this.userEventRecurringLbl.Name = "userEventRecurringLbl";
            this.userEventRecurringLbl.Size = new System.Drawing.Size(49, 13);
            this.userEventRecurringLbl.TabIndex = 64;
            this.userEventRecurringLbl.Text = "Repeating";
            // 
            // userEventCostLbl
            // 
            this.userEventCostLbl.Location = new System.Drawing.Point(5, 60);
            this.userEventCostLbl.Name = "userEventCostLbl";
            this.userEventCostLbl.Size = new System.Drawing.Size(51, 13);
            this.userEventCostLbl.TabIndex = 61;
            this.userEventCostLbl.Text = "Event cost";
            // 
            // userDefEventCostTB
            // 
            this.userDefEventCostTB.EvvotixValue = null;
            this.userDefEventCostTB.Location = new System.Drawing.Point(127, 57);
            this.userDefEventCostTB.Name = "userDefEventCostTB";
            this.userDefEventCostTB.Size = new System.Drawing.Size(100, 20);
            this.userDefEventCostTB.TabIndex = 2;
            // 
            // UserDefinedEventUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.userEventPeriodEdit);
            this.Controls.Add(this.userEventRecurringCheckEdit);
            this.Controls.Add(this.eventCostUom3);
            this.Controls.Add(this.userEventRecurringLbl);
            this.Controls.Add(this.userEventCostLbl);
            this.Controls.Add(this.userDefEventCostTB);
            this.Name = "UserDefinedEventUserControl";
            this.Size = new System.Drawing.Size(327, 131);
            this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
            this.Controls.SetChildIndex(this.eventDescLabel, 0);
            this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
            this.Controls.SetChildIndex(this.userDefEventCostTB, 0);
            this.Controls.SetChildIndex(this.userEventCostLbl, 0);
            this.Controls.SetChildIndex(this.userEventRecurringLbl, 0);
            this.Controls.SetChildIndex(this.eventCostUom3, 0);
            this.Controls.SetChildIndex(this.userEventRecurringCheckEdit, 0);
            this.Controls.SetChildIndex(this.userEventPeriodEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventRecurringCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userDefEventCostTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
