/*
 * A tube code-calculation screen with two split panels. The left panel holds editors bound to the
 * exchanger's tubes view model, and the right panel shows a report in a rich edit control. The
 * constructor wires the toolbar buttons, the editor bindings and the visibility rules. It defers
 * report work to Load, which registers a callback that writes the code-calc report into a memory
 * stream, loads it into the rich edit control and replaces PrintLinks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using DevExpress.XtraEditors;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using DevExpress.XtraBars;

namespace ValmeDor.View {
	public class TubeCodeCalcControl : XtraUserControl, IPrintableOutputControl {
		private SplitContainerControl splitContainer1;
		private FlowLayoutPanel flowLayoutPanel1;
		protected internal UnitlessComboBoxEdit codeMaterialEdit;
		private MeasurableComboBoxEdit tubeODEdit;
		private MeasurableComboBoxEdit tubeThicknessEdit;
		private UnitlessComboBoxEdit tubeWallSpecEdit;
		private UnitlessComboBoxEdit tubeThicknessTolerance;
		private MeasurableTextEdit enhancementOD;
		private MeasurableTextEdit enhancementThickness;
		private UnitlessComboBoxEdit tubeJointEffEdit;
		private MeasurableTextEdit tubeODCorrosionAllowance;
		private MeasurableTextEdit tubeIDCorrosionAllowance;
		private MeasurableTextEdit tubeDesignTempEdit;
		private MeasurableTextEdit tubeBendMeanRadiusEdit;
		private CodeCalcRichEditControl tubeCodeCalcRichEditControl1;
		private HelpPanel helpPanel1;
		private BarManager barManager1;
		private System.ComponentModel.IContainer components;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bar1;
		private BarButtonItem editBtn;
		private MyLinkLabel moreTubePropertiesBtn;
		private BarButtonItem exportBtn;

		public TubeCodeCalcControl(ValmeDor.ViewModels.ExchViewModel exchViewModel) {
			InitializeComponent();
			// With a null view model the control gets only its designer layout: no handlers, no
			// bindings, and PrintLinks stays null.
			if (exchViewModel == null) return;

			editBtn.DownChanged += (sender, args) =>
			{
				// Down shows the input panel beside the report; up collapses the control to
				// Panel2, the report alone.
				splitContainer1.PanelVisibility = editBtn.Down ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2;
			};
			// The designer sets Down to true, and the handler is already attached, so this change
			// makes the control open with only the report showing.
			editBtn.Down = false;
			exportBtn.ItemClick += (sender, args) =>
			{
				try
				{
					tubeCodeCalcRichEditControl1.richEditControl1.SaveDocumentAs();
				}
				catch (System.Exception e)
				{
					// Save failures surface as a warning box instead of escaping the click
					// handler.
					MessageBoxService.ShowWarning(e.Message);
				}
				
			};

			moreTubePropertiesBtn.Click += (sender, args) =>
			{
				var partForm = new PartUserControlForm();
				partForm.Show(exchViewModel.Tubes, exchViewModel);
				moreTubePropertiesBtn.Refresh();
			};

			// The designer value of 301 is scaled here so the input panel keeps its relative width
			// on high-DPI displays.
			splitContainer1.SplitterPosition = MyDpiHelper.ScaledLength(splitContainer1.SplitterPosition);

			ValmeDor.ViewModels.TubesViewModel tubes = exchViewModel.Tubes;

			this.codeMaterialEdit.BindData("CodeMaterialSpecInput", "MaterialSpecCalculated", tubes, false);
			// Pressing the mouse on the material editor opens a modal selection form bound to the
			// same tubes object.
			this.codeMaterialEdit.Editor.MouseDown += (sender, args) =>
				{
					var selectionForm = new CodeLineItemSelectionForm();
					selectionForm.BindToPart(tubes);
					selectionForm.ShowDialog(this);
				};

			tubeODEdit.BindData("OutsideDiameter", "OutsideDiameterUom", tubes, true);
			tubeThicknessEdit.BindData("Thickness", "ThicknessUom", tubes, true);
			tubeDesignTempEdit.BindData("DesignTempInput", "TemperatureUom", "DesignTempCalc", tubes, false);
			tubeThicknessTolerance.BindData("ThicknessTolerancePercentInput", "ThicknessTolerancePercentCalc", tubes, false);
			// The leading empty string lets the user clear the tolerance; the numbers run from 15
			// down to 0 and display with the "%" unit text.
			tubeThicknessTolerance.SetItems(new object[] { string.Empty, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 });

			tubeBendMeanRadiusEdit.BindData("MeanBendRadiusInput", "BendRadiusUom", "MeanBendRadiusCalc", tubes, false);
			tubeWallSpecEdit.BindData("WallSpec", tubes, false);
			tubeWallSpecEdit.SetItems(new[] { "Average", "Minimum" });
			tubeIDCorrosionAllowance.BindData("InsideCorrosionAllowance", "CorrosionUom", tubes, false);
			tubeODCorrosionAllowance.BindData("OutsideCorrosionAllowance", "CorrosionUom", tubes, false);
			tubeJointEffEdit.BindData("JointEfficiencyInput", "JointEfficiencyCalc", tubes, false);
			// Joint efficiency offers blank, 1 or 0.85.
			tubeJointEffEdit.SetItems(new object[] { string.Empty, 1, 0.85 });
			// Both enhancement editors share one rule: they are hidden when Type matches the Plain
			// or Smooth2fins description and shown for any other type.
			this.ExecuteOnPropertyChanged(tubes, "Type", () =>
			{
				enhancementOD.Visible = (tubes.Type != TubeType.Plain.Description() && tubes.Type != TubeType.Smooth2fins.Description());
				enhancementThickness.Visible = (tubes.Type != TubeType.Plain.Description() && tubes.Type != TubeType.Smooth2fins.Description());
			});

			enhancementOD.BindData("EnhancementRootDiameter", "EnhancementLengthUom", exchViewModel.Tubes, true);
			enhancementThickness.BindData("EnhancementMinimumThickness", "EnhancementLengthUom", exchViewModel.Tubes, true);

			// Only shell-and-tube view models show the bend radius, with its visibility bound to
			// TemaRear being "U"; other exchanger types hide it.
			if (exchViewModel is ValmeDor.ViewModels.ShellTubeViewModel) tubeBendMeanRadiusEdit.BindVisible(exchViewModel, "TemaRear", "U");
			else tubeBendMeanRadiusEdit.Visible = false;
			
			helpPanel1.LinkControls(this.flowLayoutPanel1);
			this.tubeCodeCalcRichEditControl1.InitializeComponent();
			// Report generation waits until Load, so the rich edit control is initialized before
			// any document reaches it.
			Load += (sender, args) =>
			{
				this.ExecuteOnOutputUpdated(exchViewModel, () =>
				{
					// The stream is disposed right after LoadDocument, so the document must be
					// fully read inside that call.
					using (MemoryStream codeCalcSnapReport = new MemoryStream())
					{
						exchViewModel.Tubes.CodeCalcViewModel.CreateOutputReport(codeCalcSnapReport);
						LoggingController.Logger.Info("Finished creating report");
						LoggingController.Logger.Info("Loading Document");
						tubeCodeCalcRichEditControl1.richEditControl1.LoadDocument(codeCalcSnapReport);
						LoggingController.Logger.Info("Loading Document Finished");
					}
					// Each update replaces the list with a single link taken from the code-calc
					// view model.
					PrintLinks = new System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink>() { exchViewModel.Tubes.CodeCalcViewModel.PrintLink };
				});
			};
		}
		#region Component Designer generated code
		
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TubeCodeCalcControl));
			this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.codeMaterialEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.tubeODEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
			this.tubeThicknessEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
			this.tubeWallSpecEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.tubeThicknessTolerance = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.enhancementOD = new ValmeDor.Controls.MeasurableTextEdit();
			this.enhancementThickness = new ValmeDor.Controls.MeasurableTextEdit();
			this.tubeJointEffEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.tubeODCorrosionAllowance = new ValmeDor.Controls.MeasurableTextEdit();
			this.tubeIDCorrosionAllowance = new ValmeDor.Controls.MeasurableTextEdit();
			this.tubeDesignTempEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.tubeBendMeanRadiusEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
			this.tubeCodeCalcRichEditControl1 = new ValmeDor.View.CodeCalcRichEditControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.editBtn = new DevExpress.XtraBars.BarButtonItem();
			this.exportBtn = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.moreTubePropertiesBtn = new ValmeDor.Controls.MyLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.splitContainer1.Appearance.Options.UseBackColor = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.LookAndFeel.SkinName = "Office 2013";
			this.splitContainer1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
			this.splitContainer1.Panel1.Controls.Add(this.helpPanel1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tubeCodeCalcRichEditControl1);
			this.splitContainer1.Size = new System.Drawing.Size(885, 517);
			this.splitContainer1.SplitterPosition = 301;
			this.splitContainer1.TabIndex = 18;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.flowLayoutPanel1.Controls.Add(this.codeMaterialEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeODEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeThicknessEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeWallSpecEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeThicknessTolerance);
			this.flowLayoutPanel1.Controls.Add(this.enhancementOD);
			this.flowLayoutPanel1.Controls.Add(this.enhancementThickness);
			this.flowLayoutPanel1.Controls.Add(this.tubeJointEffEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeODCorrosionAllowance);
			this.flowLayoutPanel1.Controls.Add(this.tubeIDCorrosionAllowance);
			this.flowLayoutPanel1.Controls.Add(this.tubeDesignTempEdit);
			this.flowLayoutPanel1.Controls.Add(this.tubeBendMeanRadiusEdit);
			this.flowLayoutPanel1.Controls.Add(this.moreTubePropertiesBtn);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(297, 493);
			this.flowLayoutPanel1.TabIndex = 0;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// codeMaterialEdit
			// 
			this.codeMaterialEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.codeMaterialEdit.CaptionText = "Tube material";
			this.codeMaterialEdit.CausesValidation = false;
			this.codeMaterialEdit.Description = null;
			this.codeMaterialEdit.DisplayName = null;
			this.codeMaterialEdit.EditorOffset = 140;
			this.codeMaterialEdit.EditorWidth = 100;
			this.codeMaterialEdit.EvvotixValue = null;
			this.codeMaterialEdit.IsDataRequired = false;
			this.codeMaterialEdit.IsReadOnly = false;
			this.codeMaterialEdit.Location = new System.Drawing.Point(13, 10);
			this.codeMaterialEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.codeMaterialEdit.Name = "codeMaterialEdit";
			this.codeMaterialEdit.NullValueText = "Required";
			this.codeMaterialEdit.Size = new System.Drawing.Size(280, 20);
			this.codeMaterialEdit.TabIndex = 0;
			this.codeMaterialEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.codeMaterialEdit.ToolTipText = "";
			this.codeMaterialEdit.UomText = "";
			// 
			// tubeODEdit
			// 
			this.tubeODEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeODEdit.CaptionText = null;
			this.tubeODEdit.CausesValidation = false;
			this.tubeODEdit.Description = null;
			this.tubeODEdit.DisplayName = null;
			this.tubeODEdit.EditorOffset = 140;
			this.tubeODEdit.EditorWidth = 100;
			this.tubeODEdit.FormatString = "###0.####";
			this.tubeODEdit.IsDataRequired = false;
			this.tubeODEdit.IsReadOnly = false;
			this.tubeODEdit.Location = new System.Drawing.Point(13, 35);
			this.tubeODEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeODEdit.Name = "tubeODEdit";
			this.tubeODEdit.NullValueText = "Required";
			this.tubeODEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeODEdit.TabIndex = 1;
			this.tubeODEdit.ToolTipText = "";
			this.tubeODEdit.UomText = "";
			// 
			// tubeThicknessEdit
			// 
			this.tubeThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeThicknessEdit.CaptionText = null;
			this.tubeThicknessEdit.CausesValidation = false;
			this.tubeThicknessEdit.Description = null;
			this.tubeThicknessEdit.DisplayName = null;
			this.tubeThicknessEdit.EditorOffset = 140;
			this.tubeThicknessEdit.EditorWidth = 100;
			this.tubeThicknessEdit.FormatString = "###0.####";
			this.tubeThicknessEdit.IsDataRequired = false;
			this.tubeThicknessEdit.IsReadOnly = false;
			this.tubeThicknessEdit.Location = new System.Drawing.Point(13, 60);
			this.tubeThicknessEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeThicknessEdit.Name = "tubeThicknessEdit";
			this.tubeThicknessEdit.NullValueText = "Required";
			this.tubeThicknessEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeThicknessEdit.TabIndex = 2;
			this.tubeThicknessEdit.ToolTipText = "";
			this.tubeThicknessEdit.UomText = "";
			// 
			// tubeWallSpecEdit
			// 
			this.tubeWallSpecEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeWallSpecEdit.CaptionText = null;
			this.tubeWallSpecEdit.CausesValidation = false;
			this.tubeWallSpecEdit.Description = null;
			this.tubeWallSpecEdit.DisplayName = null;
			this.tubeWallSpecEdit.EditorOffset = 140;
			this.tubeWallSpecEdit.EditorWidth = 100;
			this.tubeWallSpecEdit.EvvotixValue = null;
			this.tubeWallSpecEdit.IsDataRequired = false;
			this.tubeWallSpecEdit.IsReadOnly = false;
			this.tubeWallSpecEdit.Location = new System.Drawing.Point(13, 85);
			this.tubeWallSpecEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeWallSpecEdit.Name = "tubeWallSpecEdit";
			this.tubeWallSpecEdit.NullValueText = "Required";
			this.tubeWallSpecEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeWallSpecEdit.TabIndex = 3;
			this.tubeWallSpecEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tubeWallSpecEdit.ToolTipText = "";
			this.tubeWallSpecEdit.UomText = "";
			// 
			// tubeThicknessTolerance
			// 
			this.tubeThicknessTolerance.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeThicknessTolerance.CaptionText = null;
			this.tubeThicknessTolerance.CausesValidation = false;
			this.tubeThicknessTolerance.Description = null;
			this.tubeThicknessTolerance.DisplayName = null;
			this.tubeThicknessTolerance.EditorOffset = 140;
			this.tubeThicknessTolerance.EditorWidth = 100;
			this.tubeThicknessTolerance.EvvotixValue = null;
			this.tubeThicknessTolerance.IsDataRequired = false;
			this.tubeThicknessTolerance.IsReadOnly = false;
			this.tubeThicknessTolerance.Location = new System.Drawing.Point(13, 110);
			this.tubeThicknessTolerance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeThicknessTolerance.Name = "tubeThicknessTolerance";
			this.tubeThicknessTolerance.NullValueText = "Required";
			this.tubeThicknessTolerance.Size = new System.Drawing.Size(290, 20);
			this.tubeThicknessTolerance.TabIndex = 4;
			this.tubeThicknessTolerance.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tubeThicknessTolerance.ToolTipText = "";
			this.tubeThicknessTolerance.UomText = "%";
			// 
			// enhancementOD
			// 
			this.enhancementOD.AllowUomSwitching = true;
			this.enhancementOD.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.enhancementOD.CaptionText = null;
			this.enhancementOD.CausesValidation = false;
			this.enhancementOD.DataAnnotationDisplayNameDisabled = false;
			this.enhancementOD.Description = null;
			this.enhancementOD.DisplayName = null;
			this.enhancementOD.EditorOffset = 140;
			this.enhancementOD.EditorWidth = 100;
			this.enhancementOD.FormatString = "###0.####";
			this.enhancementOD.HideControlWithEmptyNullValue = false;
			this.enhancementOD.IsDataRequired = false;
			this.enhancementOD.IsReadOnly = false;
			this.enhancementOD.Location = new System.Drawing.Point(13, 135);
			this.enhancementOD.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.enhancementOD.Name = "enhancementOD";
			this.enhancementOD.NullValueText = "Required";
			this.enhancementOD.Size = new System.Drawing.Size(290, 20);
			this.enhancementOD.TabIndex = 5;
			this.enhancementOD.ToolTipText = "";
			this.enhancementOD.UomText = "";
			this.enhancementOD.UseDataAnnotations = true;
			// 
			// enhancementThickness
			// 
			this.enhancementThickness.AllowUomSwitching = true;
			this.enhancementThickness.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.enhancementThickness.CaptionText = null;
			this.enhancementThickness.CausesValidation = false;
			this.enhancementThickness.DataAnnotationDisplayNameDisabled = false;
			this.enhancementThickness.Description = null;
			this.enhancementThickness.DisplayName = null;
			this.enhancementThickness.EditorOffset = 140;
			this.enhancementThickness.EditorWidth = 100;
			this.enhancementThickness.FormatString = "###0.####";
			this.enhancementThickness.HideControlWithEmptyNullValue = false;
			this.enhancementThickness.IsDataRequired = false;
			this.enhancementThickness.IsReadOnly = false;
			this.enhancementThickness.Location = new System.Drawing.Point(13, 160);
			this.enhancementThickness.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.enhancementThickness.Name = "enhancementThickness";
			this.enhancementThickness.NullValueText = "Required";
			this.enhancementThickness.Size = new System.Drawing.Size(290, 20);
			this.enhancementThickness.TabIndex = 6;
			this.enhancementThickness.ToolTipText = "";
			this.enhancementThickness.UomText = "";
			this.enhancementThickness.UseDataAnnotations = true;
			// 
			// tubeJointEffEdit
			// 
			this.tubeJointEffEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeJointEffEdit.CaptionText = null;
			this.tubeJointEffEdit.CausesValidation = false;
			this.tubeJointEffEdit.Description = null;
			this.tubeJointEffEdit.DisplayName = null;
			this.tubeJointEffEdit.EditorOffset = 140;
			this.tubeJointEffEdit.EditorWidth = 100;
			this.tubeJointEffEdit.EvvotixValue = null;
			this.tubeJointEffEdit.IsDataRequired = false;
			this.tubeJointEffEdit.IsReadOnly = false;
			this.tubeJointEffEdit.Location = new System.Drawing.Point(13, 185);
			this.tubeJointEffEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeJointEffEdit.Name = "tubeJointEffEdit";
			this.tubeJointEffEdit.NullValueText = "Required";
			this.tubeJointEffEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeJointEffEdit.TabIndex = 7;
			this.tubeJointEffEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tubeJointEffEdit.ToolTipText = "";
			this.tubeJointEffEdit.UomText = "";
			// 
			// tubeODCorrosionAllowance
			// 
			this.tubeODCorrosionAllowance.AllowUomSwitching = true;
			this.tubeODCorrosionAllowance.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeODCorrosionAllowance.CaptionText = null;
			this.tubeODCorrosionAllowance.CausesValidation = false;
			this.tubeODCorrosionAllowance.DataAnnotationDisplayNameDisabled = false;
			this.tubeODCorrosionAllowance.Description = null;
			this.tubeODCorrosionAllowance.DisplayName = null;
			this.tubeODCorrosionAllowance.EditorOffset = 140;
			this.tubeODCorrosionAllowance.EditorWidth = 100;
			this.tubeODCorrosionAllowance.FormatString = "###0.####";
			this.tubeODCorrosionAllowance.HideControlWithEmptyNullValue = false;
			this.tubeODCorrosionAllowance.IsDataRequired = false;
			this.tubeODCorrosionAllowance.IsReadOnly = false;
			this.tubeODCorrosionAllowance.Location = new System.Drawing.Point(13, 210);
			this.tubeODCorrosionAllowance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeODCorrosionAllowance.Name = "tubeODCorrosionAllowance";
			this.tubeODCorrosionAllowance.NullValueText = "Required";
			this.tubeODCorrosionAllowance.Size = new System.Drawing.Size(290, 20);
			this.tubeODCorrosionAllowance.TabIndex = 8;
			this.tubeODCorrosionAllowance.ToolTipText = "";
			this.tubeODCorrosionAllowance.UomText = "";
			this.tubeODCorrosionAllowance.UseDataAnnotations = true;
			// 
			// tubeIDCorrosionAllowance
			// 
			this.tubeIDCorrosionAllowance.AllowUomSwitching = true;
			this.tubeIDCorrosionAllowance.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeIDCorrosionAllowance.CaptionText = null;
			this.tubeIDCorrosionAllowance.CausesValidation = false;
			this.tubeIDCorrosionAllowance.DataAnnotationDisplayNameDisabled = false;
			this.tubeIDCorrosionAllowance.Description = null;
			this.tubeIDCorrosionAllowance.DisplayName = null;
			this.tubeIDCorrosionAllowance.EditorOffset = 140;
			this.tubeIDCorrosionAllowance.EditorWidth = 100;
			this.tubeIDCorrosionAllowance.FormatString = "###0.####";
			this.tubeIDCorrosionAllowance.HideControlWithEmptyNullValue = false;
			this.tubeIDCorrosionAllowance.IsDataRequired = false;
			this.tubeIDCorrosionAllowance.IsReadOnly = false;
			this.tubeIDCorrosionAllowance.Location = new System.Drawing.Point(13, 235);
			this.tubeIDCorrosionAllowance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeIDCorrosionAllowance.Name = "tubeIDCorrosionAllowance";
			this.tubeIDCorrosionAllowance.NullValueText = "Required";
			this.tubeIDCorrosionAllowance.Size = new System.Drawing.Size(290, 20);
			this.tubeIDCorrosionAllowance.TabIndex = 9;
			this.tubeIDCorrosionAllowance.ToolTipText = "";
			this.tubeIDCorrosionAllowance.UomText = "";
			this.tubeIDCorrosionAllowance.UseDataAnnotations = true;
			// 
			// tubeDesignTempEdit
			// 
			this.tubeDesignTempEdit.AllowUomSwitching = true;
			this.tubeDesignTempEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeDesignTempEdit.CaptionText = null;
			this.tubeDesignTempEdit.CausesValidation = false;
			this.tubeDesignTempEdit.DataAnnotationDisplayNameDisabled = false;
			this.tubeDesignTempEdit.Description = null;
			this.tubeDesignTempEdit.DisplayName = null;
			this.tubeDesignTempEdit.EditorOffset = 140;
			this.tubeDesignTempEdit.EditorWidth = 100;
			this.tubeDesignTempEdit.FormatString = "###0.####";
			this.tubeDesignTempEdit.HideControlWithEmptyNullValue = false;
			this.tubeDesignTempEdit.IsDataRequired = false;
			this.tubeDesignTempEdit.IsReadOnly = false;
			this.tubeDesignTempEdit.Location = new System.Drawing.Point(13, 260);
			this.tubeDesignTempEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeDesignTempEdit.Name = "tubeDesignTempEdit";
			this.tubeDesignTempEdit.NullValueText = "Required";
			this.tubeDesignTempEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeDesignTempEdit.TabIndex = 10;
			this.tubeDesignTempEdit.ToolTipText = "";
			this.tubeDesignTempEdit.UomText = "";
			this.tubeDesignTempEdit.UseDataAnnotations = true;
			// 
			// tubeBendMeanRadiusEdit
			// 
			this.tubeBendMeanRadiusEdit.AllowUomSwitching = true;
			this.tubeBendMeanRadiusEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.tubeBendMeanRadiusEdit.CaptionText = null;
			this.tubeBendMeanRadiusEdit.CausesValidation = false;
			this.tubeBendMeanRadiusEdit.DataAnnotationDisplayNameDisabled = false;
			this.tubeBendMeanRadiusEdit.Description = null;
			this.tubeBendMeanRadiusEdit.DisplayName = null;
			this.tubeBendMeanRadiusEdit.EditorOffset = 140;
			this.tubeBendMeanRadiusEdit.EditorWidth = 100;
			this.tubeBendMeanRadiusEdit.FormatString = "###0.####";
			this.tubeBendMeanRadiusEdit.HideControlWithEmptyNullValue = false;
			this.tubeBendMeanRadiusEdit.IsDataRequired = false;
			this.tubeBendMeanRadiusEdit.IsReadOnly = false;
			this.tubeBendMeanRadiusEdit.Location = new System.Drawing.Point(13, 285);
			this.tubeBendMeanRadiusEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.tubeBendMeanRadiusEdit.Name = "tubeBendMeanRadiusEdit";
			this.tubeBendMeanRadiusEdit.NullValueText = "Required";
			this.tubeBendMeanRadiusEdit.Size = new System.Drawing.Size(290, 20);
			this.tubeBendMeanRadiusEdit.TabIndex = 11;
			this.tubeBendMeanRadiusEdit.ToolTipText = "";
			this.tubeBendMeanRadiusEdit.UomText = "";
			this.tubeBendMeanRadiusEdit.UseDataAnnotations = true;
			// 
			// helpPanel1
			// 
			this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.helpPanel1.Appearance.Options.UseBackColor = true;
			this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.helpPanel1.Enabled = false;
			this.helpPanel1.HideSeparatorLineAtTop = false;
			this.helpPanel1.Location = new System.Drawing.Point(0, 493);
			this.helpPanel1.Name = "helpPanel1";
			this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
			this.helpPanel1.Size = new System.Drawing.Size(297, 20);
			this.helpPanel1.TabIndex = 15;
			// 
			// tubeCodeCalcRichEditControl1
			// 
			this.tubeCodeCalcRichEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tubeCodeCalcRichEditControl1.Location = new System.Drawing.Point(0, 0);
			this.tubeCodeCalcRichEditControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.tubeCodeCalcRichEditControl1.Name = "tubeCodeCalcRichEditControl1";
			this.tubeCodeCalcRichEditControl1.Size = new System.Drawing.Size(572, 517);
			this.tubeCodeCalcRichEditControl1.TabIndex = 0;
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBtn,
            this.exportBtn});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 6;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 2";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportBtn)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.Text = "Custom 2";
			// 
			// editBtn
			// 
			this.editBtn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.editBtn.Caption = "Edit Tubes";
			this.editBtn.Down = true;
			this.editBtn.Id = 4;
			this.editBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editBtn.ImageOptions.SvgImage")));
			this.editBtn.Name = "editBtn";
			this.editBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// exportBtn
			// 
			this.exportBtn.Caption = "Export";
			this.exportBtn.Id = 5;
			this.exportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportBtn.ImageOptions.SvgImage")));
			this.exportBtn.Name = "exportBtn";
			this.exportBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.barDockControlTop.Appearance.Options.UseBackColor = true;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(885, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 541);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(885, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 517);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(885, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 517);
			// 
			// moreTubePropertiesBtn
			// 
			this.moreTubePropertiesBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.moreTubePropertiesBtn.Location = new System.Drawing.Point(13, 309);
			this.moreTubePropertiesBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.moreTubePropertiesBtn.Name = "moreTubePropertiesBtn";
			this.moreTubePropertiesBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.moreTubePropertiesBtn.Size = new System.Drawing.Size(103, 19);
			this.moreTubePropertiesBtn.TabIndex = 19;
			this.moreTubePropertiesBtn.Text = "More Tube Properties";
			// 
			// TubeCodeCalcControl
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "TubeCodeCalcControl";
			this.Size = new System.Drawing.Size(885, 541);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Stays null until the first output-update callback runs.
		/// </summary>
		public System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink> PrintLinks { get; private set; }

	}

}
