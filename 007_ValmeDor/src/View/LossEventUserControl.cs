/*
 * A Windows Forms user control that extends OperatingEventUserControl with editors for offline
 * time, lost production cost, a repeating flag and a repeat period. InitializeComponent builds the
 * editors, and the constructor then wires the repeating checkbox to show or hide the period
 * editor. BindControls does the base binding first. It then binds each measurable editor to a
 * value property and its matching unit-of-measure property on the operating event, and binds the
 * checkbox to IsRepeating.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ValmeDor.View
{
	public class LossEventUserControl : OperatingEventUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected ValmeDor.Controls.MeasurableTextEdit lossEventPeriodEdit;
		private DevExpress.XtraEditors.CheckEdit lossEventIsRepeatingEditor;
		private ValmeDor.Controls.MyLabelControl lossEventRepeatLabel;
		protected ValmeDor.Controls.MeasurableTextEdit lossEventCostPerTimeEdit;
		protected ValmeDor.Controls.MeasurableTextEdit lossEventOfflineTimeEdit;

		public LossEventUserControl() : base()
		{
			InitializeComponent();
			// The handler is attached after InitializeComponent because the checkbox only exists
			// from then on. The period editor starts hidden, and any change to Checked, including
			// one pushed in by the data binding, reruns this toggle.
			lossEventIsRepeatingEditor.CheckedChanged += (sender, args) =>
			{
				lossEventPeriodEdit.Visible = lossEventIsRepeatingEditor.Checked;
			};
		}

		/// NOTE: OVERRIDE
		///   Binds the editors to the operating event view model.
		///   Compared to the base class method this also binds Offline Time, Cost Per Time, Period and Is Repeating. 
		/// PARAM: operatingEvent - the view model of the operating event
		/// PARAM: exchViewModel - the view model of the Exch		
		/// RETURN: n/a
		public override void BindControls(ViewModels.OperatingEventViewModelBase operatingEvent, ViewModels.ExchViewModel exchViewModel)
		{
			base.BindControls(operatingEvent, exchViewModel);			
			
			lossEventCostPerTimeEdit.BindData("CostPerTime", "CostPerTimeUom", operatingEvent, false);
			lossEventOfflineTimeEdit.BindData("OfflineTime", "OfflineTimeUom", operatingEvent, false);
            lossEventPeriodEdit.BindData("Period", "PeriodUom", operatingEvent, false);
            // OnPropertyChanged writes IsRepeating back as soon as the box is toggled, so the
            // model and the period editor's visibility change together.
            lossEventIsRepeatingEditor.DataBindings.Add("Checked", operatingEvent, "IsRepeating", false,
                DataSourceUpdateMode.OnPropertyChanged);
		} 
		
		///<summary>
		/// Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		 

		#region Component Designer generated code		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lossEventPeriodEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.lossEventIsRepeatingEditor = new DevExpress.XtraEditors.CheckEdit();
			this.lossEventRepeatLabel = new ValmeDor.Controls.MyLabelControl();
			this.lossEventCostPerTimeEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.lossEventOfflineTimeEdit = new ValmeDor.Controls.MeasurableTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lossEventIsRepeatingEditor.Properties)).BeginInit();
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
			// lossEventPeriodEdit
			// 
			this.lossEventPeriodEdit.AllowUomSwitching = true;
			this.lossEventPeriodEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.lossEventPeriodEdit.CaptionText = "Period";
			this.lossEventPeriodEdit.CausesValidation = false;
			this.lossEventPeriodEdit.Description = null;
			this.lossEventPeriodEdit.DisplayName = null;
			this.lossEventPeriodEdit.EditorOffset = 122;
			this.lossEventPeriodEdit.FormatString = "###0.##";
			this.lossEventPeriodEdit.HideControlWithEmptyNullValue = false;
			this.lossEventPeriodEdit.EvvotixValue = null;
			this.lossEventPeriodEdit.IsDataRequired = true;
			this.lossEventPeriodEdit.IsReadOnly = false;
			this.lossEventPeriodEdit.Location = new System.Drawing.Point(5, 134);
			this.lossEventPeriodEdit.Name = "lossEventPeriodEdit";
			this.lossEventPeriodEdit.NullValueText = "Required";			
			this.lossEventPeriodEdit.Size = new System.Drawing.Size(295, 20);
			this.lossEventPeriodEdit.TabIndex = 5;
			this.lossEventPeriodEdit.ToolTipText = "";
			this.lossEventPeriodEdit.UomConverter = null;
			this.lossEventPeriodEdit.UomText = "";
			this.lossEventPeriodEdit.Visible = false;
			// 
			// lossEventIsRepeatingEditor
			// 
			this.lossEventIsRepeatingEditor.Location = new System.Drawing.Point(127, 109);
			this.lossEventIsRepeatingEditor.Name = "lossEventIsRepeatingEditor";
			this.lossEventIsRepeatingEditor.Properties.Caption = "";
			this.lossEventIsRepeatingEditor.Size = new System.Drawing.Size(17, 19);
			this.lossEventIsRepeatingEditor.TabIndex = 4;
			// 
			// lossEventRepeatLabel
			// 
			this.lossEventRepeatLabel.Location = new System.Drawing.Point(5, 112);
			this.lossEventRepeatLabel.Name = "lossEventRepeatLabel";
			this.lossEventRepeatLabel.Size = new System.Drawing.Size(49, 13);
			this.lossEventRepeatLabel.TabIndex = 58;
			this.lossEventRepeatLabel.Text = "Repeating";
			// 
			// lossEventCostPerTimeEdit
			// 
			this.lossEventCostPerTimeEdit.AllowUomSwitching = true;
			this.lossEventCostPerTimeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.lossEventCostPerTimeEdit.CaptionText = "Lost production cost";
			this.lossEventCostPerTimeEdit.CausesValidation = false;
			this.lossEventCostPerTimeEdit.Description = null;
			this.lossEventCostPerTimeEdit.DisplayName = null;
			this.lossEventCostPerTimeEdit.EditorOffset = 122;
			this.lossEventCostPerTimeEdit.FormatString = "###0.####";
			this.lossEventCostPerTimeEdit.HideControlWithEmptyNullValue = false;
			this.lossEventCostPerTimeEdit.EvvotixValue = null;
			this.lossEventCostPerTimeEdit.IsDataRequired = true;
			this.lossEventCostPerTimeEdit.IsReadOnly = false;
			this.lossEventCostPerTimeEdit.Location = new System.Drawing.Point(5, 83);
			this.lossEventCostPerTimeEdit.Name = "lossEventCostPerTimeEdit";
			this.lossEventCostPerTimeEdit.NullValueText = "Required";			
			this.lossEventCostPerTimeEdit.Size = new System.Drawing.Size(295, 20);
			this.lossEventCostPerTimeEdit.TabIndex = 3;
			this.lossEventCostPerTimeEdit.ToolTipText = "";
			this.lossEventCostPerTimeEdit.UomConverter = null;
			this.lossEventCostPerTimeEdit.UomText = "";
			// 
			// lossEventOfflineTimeEdit
			// 
			this.lossEventOfflineTimeEdit.AllowUomSwitching = true;
			this.lossEventOfflineTimeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.lossEventOfflineTimeEdit.CaptionText = "Offline time";
			this.lossEventOfflineTimeEdit.CausesValidation = false;
			this.lossEventOfflineTimeEdit.Description = null;
			this.lossEventOfflineTimeEdit.DisplayName = null;
			this.lossEventOfflineTimeEdit.EditorOffset = 122;
			this.lossEventOfflineTimeEdit.FormatString = "###0.#";
			this.lossEventOfflineTimeEdit.HideControlWithEmptyNullValue = false;
			this.lossEventOfflineTimeEdit.EvvotixValue = null;
			this.lossEventOfflineTimeEdit.IsDataRequired = true;
			this.lossEventOfflineTimeEdit.IsReadOnly = false;
			this.lossEventOfflineTimeEdit.Location = new System.Drawing.Point(5, 57);
			this.lossEventOfflineTimeEdit.Name = "lossEventOfflineTimeEdit";
			this.lossEventOfflineTimeEdit.NullValueText = "Required";			
			this.lossEventOfflineTimeEdit.Size = new System.Drawing.Size(295, 20);
			this.lossEventOfflineTimeEdit.TabIndex = 2;
			this.lossEventOfflineTimeEdit.ToolTipText = "";
			this.lossEventOfflineTimeEdit.UomConverter = null;
			this.lossEventOfflineTimeEdit.UomText = "";
			// 
			// LossEventUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lossEventPeriodEdit);
			this.Controls.Add(this.lossEventIsRepeatingEditor);
			this.Controls.Add(this.lossEventRepeatLabel);
			this.Controls.Add(this.lossEventCostPerTimeEdit);
			this.Controls.Add(this.lossEventOfflineTimeEdit);
			this.Name = "LossEventUserControl";
			this.Size = new System.Drawing.Size(327, 157);
			this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
			this.Controls.SetChildIndex(this.eventDescLabel, 0);
			this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
			this.Controls.SetChildIndex(this.lossEventOfflineTimeEdit, 0);
			this.Controls.SetChildIndex(this.lossEventCostPerTimeEdit, 0);
			this.Controls.SetChildIndex(this.lossEventRepeatLabel, 0);
			this.Controls.SetChildIndex(this.lossEventIsRepeatingEditor, 0);
			this.Controls.SetChildIndex(this.lossEventPeriodEdit, 0);
			((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lossEventIsRepeatingEditor.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion		
	}
}
