/*
 * A Windows Forms user control that extends OperatingEventUserControl with editors for motor
 * design power, a motor turndown factor, electricity unit price and an emissions factor.
 * InitializeComponent creates the turndown combo box, and the constructor then fills it with a
 * fixed list of choices. BindControls does the base binding first, then attaches each editor to
 * its view model property; the measurable editors also get a matching unit-of-measure property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ValmeDor.View
{
	public class MotorElectricityUserControl : OperatingEventUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected ValmeDor.Controls.MeasurableTextEdit electricityUnitPriceEditor;
		protected ValmeDor.Controls.MeasurableTextEdit motorPowerEventDesignPowerEditor;
		private ValmeDor.Controls.MyLabelControl motorTurndownFactLbl;
		protected ValmeDor.Controls.MyComboBoxEdit motorTurndownFactCB;
		protected ValmeDor.Controls.MeasurableTextEdit emissionsFactorEdit;

		public MotorElectricityUserControl() : base()
		{
			InitializeComponent();
			// The choices run from 1 down to 0.3 in steps of 0.1.
			motorTurndownFactCB.Properties.Items.AddRange(new object[] {
						  1,
						  0.9,
						  0.8,
						  0.7,
						  0.6,
						  0.5,
						  0.4,
						  0.30});
		}

		/// NOTE: OVERRIDE
		///   Binds the motor design power editor to the Exch view model, and the turndown factor,
		///   electricity price and emissions factor editors to the operating event view model.
		/// PARAM: operatingEvent - the view model of the operating event
		/// PARAM: exchViewModel - the view model of the Exch
		/// RETURN: n/a
		public override void BindControls(ViewModels.OperatingEventViewModelBase operatingEvent, ViewModels.ExchViewModel exchViewModel)
		{
			base.BindControls(operatingEvent, exchViewModel);		
			// Design power is bound to the Exch view model rather than the operating event. It is
			// the only binding here that passes true as the last argument.
			motorPowerEventDesignPowerEditor.BindData("MotorDesignPower", "MotorDesignPowerUom", exchViewModel, true);
			Bind(motorTurndownFactCB, operatingEvent, "MotorTurndownFactor");
			electricityUnitPriceEditor.BindData("ElectricityUnitPriceInput", "ElectricityUnitPriceUom", operatingEvent, false);
			emissionsFactorEdit.BindData("EmissionsFactorInput", "EmissionsFactorUom", operatingEvent, false);
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.electricityUnitPriceEditor = new ValmeDor.Controls.MeasurableTextEdit();
			this.motorPowerEventDesignPowerEditor = new ValmeDor.Controls.MeasurableTextEdit();
			this.motorTurndownFactLbl = new ValmeDor.Controls.MyLabelControl();
			this.motorTurndownFactCB = new ValmeDor.Controls.MyComboBoxEdit();
			this.emissionsFactorEdit = new ValmeDor.Controls.MeasurableTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.motorTurndownFactCB.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// electricityUnitPriceEditor
			// 
			this.electricityUnitPriceEditor.AllowUomSwitching = true;
			this.electricityUnitPriceEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.electricityUnitPriceEditor.CaptionText = "Electricity cost";
			this.electricityUnitPriceEditor.CausesValidation = false;
			this.electricityUnitPriceEditor.DataAnnotationDisplayNameDisabled = false;
			this.electricityUnitPriceEditor.Description = null;
			this.electricityUnitPriceEditor.DisplayName = null;
			this.electricityUnitPriceEditor.EditorOffset = 122;
			this.electricityUnitPriceEditor.EditorWidth = 100;
			this.electricityUnitPriceEditor.FormatString = "###0.####";
			this.electricityUnitPriceEditor.HideControlWithEmptyNullValue = false;
			this.electricityUnitPriceEditor.IsDataRequired = true;
			this.electricityUnitPriceEditor.IsReadOnly = false;
			this.electricityUnitPriceEditor.Location = new System.Drawing.Point(5, 109);
			this.electricityUnitPriceEditor.Name = "electricityUnitPriceEditor";
			this.electricityUnitPriceEditor.NullValueText = "Program";			
			this.electricityUnitPriceEditor.Size = new System.Drawing.Size(295, 20);
			this.electricityUnitPriceEditor.TabIndex = 4;
			this.electricityUnitPriceEditor.ToolTipText = "";
			this.electricityUnitPriceEditor.UomText = "";
			this.electricityUnitPriceEditor.UseDataAnnotations = true;
			// 
			// motorPowerEventDesignPowerEditor
			// 
			this.motorPowerEventDesignPowerEditor.AllowUomSwitching = true;
			this.motorPowerEventDesignPowerEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.motorPowerEventDesignPowerEditor.CaptionText = "Motor design power";
			this.motorPowerEventDesignPowerEditor.CausesValidation = false;
			this.motorPowerEventDesignPowerEditor.DataAnnotationDisplayNameDisabled = false;
			this.motorPowerEventDesignPowerEditor.Description = null;
			this.motorPowerEventDesignPowerEditor.DisplayName = null;
			this.motorPowerEventDesignPowerEditor.EditorOffset = 122;
			this.motorPowerEventDesignPowerEditor.EditorWidth = 100;
			this.motorPowerEventDesignPowerEditor.FormatString = "###0.#";
			this.motorPowerEventDesignPowerEditor.HideControlWithEmptyNullValue = false;
			this.motorPowerEventDesignPowerEditor.IsDataRequired = true;
			this.motorPowerEventDesignPowerEditor.IsReadOnly = false;
			this.motorPowerEventDesignPowerEditor.Location = new System.Drawing.Point(5, 57);
			this.motorPowerEventDesignPowerEditor.Name = "motorPowerEventDesignPowerEditor";
			this.motorPowerEventDesignPowerEditor.NullValueText = "Required";			
			this.motorPowerEventDesignPowerEditor.Size = new System.Drawing.Size(295, 20);
			this.motorPowerEventDesignPowerEditor.TabIndex = 2;
			this.motorPowerEventDesignPowerEditor.ToolTipText = "";
			this.motorPowerEventDesignPowerEditor.UomText = "";
			this.motorPowerEventDesignPowerEditor.UseDataAnnotations = true;
			// 
			// motorTurndownFactLbl
			// 
			this.motorTurndownFactLbl.Location = new System.Drawing.Point(5, 86);
			this.motorTurndownFactLbl.Name = "motorTurndownFactLbl";
			this.motorTurndownFactLbl.Size = new System.Drawing.Size(109, 13);
			this.motorTurndownFactLbl.TabIndex = 56;
			this.motorTurndownFactLbl.Text = "Motor turndown factor";
			this.motorTurndownFactLbl.UseMnemonic = false;
			// 
			// motorTurndownFactCB
			// 
			this.motorTurndownFactCB.EvvotixValue = null;
			this.motorTurndownFactCB.Location = new System.Drawing.Point(127, 83);
			this.motorTurndownFactCB.MaxValue = null;
			this.motorTurndownFactCB.MinValue = null;
			this.motorTurndownFactCB.Name = "motorTurndownFactCB";
			this.motorTurndownFactCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																						   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.motorTurndownFactCB.Properties.DropDownRows = 10;
			this.motorTurndownFactCB.Size = new System.Drawing.Size(100, 20);
			this.motorTurndownFactCB.TabIndex = 3;
			// 
			// emissionsFactorEdit
			// 
			this.emissionsFactorEdit.AllowUomSwitching = true;
			this.emissionsFactorEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.emissionsFactorEdit.CaptionText = "Emissions factor";
			this.emissionsFactorEdit.CausesValidation = false;
			this.emissionsFactorEdit.DataAnnotationDisplayNameDisabled = false;
			this.emissionsFactorEdit.Description = null;
			this.emissionsFactorEdit.DisplayName = null;
			this.emissionsFactorEdit.EditorOffset = 122;
			this.emissionsFactorEdit.EditorWidth = 100;
			this.emissionsFactorEdit.FormatString = "###0.####";
			this.emissionsFactorEdit.HideControlWithEmptyNullValue = false;
			this.emissionsFactorEdit.IsDataRequired = true;
			this.emissionsFactorEdit.IsReadOnly = false;
			this.emissionsFactorEdit.Location = new System.Drawing.Point(5, 135);
			this.emissionsFactorEdit.Name = "emissionsFactorEdit";
			this.emissionsFactorEdit.NullValueText = "Program";			
			this.emissionsFactorEdit.Size = new System.Drawing.Size(295, 20);
			this.emissionsFactorEdit.TabIndex = 57;
			this.emissionsFactorEdit.ToolTipText = "";
			this.emissionsFactorEdit.UomText = "";
			this.emissionsFactorEdit.UseDataAnnotations = true;
			// 
			// MotorElectricityUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.emissionsFactorEdit);
			this.Controls.Add(this.electricityUnitPriceEditor);
			this.Controls.Add(this.motorPowerEventDesignPowerEditor);
			this.Controls.Add(this.motorTurndownFactLbl);
			this.Controls.Add(this.motorTurndownFactCB);
			this.Name = "MotorElectricityUserControl";
			this.Size = new System.Drawing.Size(327, 158);
			this.Controls.SetChildIndex(this.motorTurndownFactCB, 0);
			this.Controls.SetChildIndex(this.motorTurndownFactLbl, 0);
			this.Controls.SetChildIndex(this.motorPowerEventDesignPowerEditor, 0);
			this.Controls.SetChildIndex(this.electricityUnitPriceEditor, 0);
			this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
			this.Controls.SetChildIndex(this.eventDescLabel, 0);
			this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
			this.Controls.SetChildIndex(this.emissionsFactorEdit, 0);
			((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.motorTurndownFactCB.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion		
	}
}
