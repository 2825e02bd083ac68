namespace ValmeDor.View
{
    partial class FloatingHeadCodeCalcInputForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TubesheetCodeCalcInputForm));
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.EswEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.DjEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.ApEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.CpEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.calcProcedureEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.ignoreXsTubeLayout = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.calcBtn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.perpendicularPasslaneWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.parallelPasslaneWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.outerTubeLimitMaxEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.outerTubeLimitInput = new ValmeDor.Controls.MeasurableTextEdit();
            this.xsOuterTubeLimitEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.alEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.expansionJointTypeEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.expansionJointSpringRateNewEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.expansionJointSpringRateCorrEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.fseConvolutionsEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.lEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.kEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.tubesheetThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.channelThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.shellThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.tubeThicknessEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
            this.tubeJointEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.mockupTubeJointEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.loadTestTubeJointEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.tubeHoleGrooveCountEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreXsTubeLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelControl.Appearance.Options.UseBackColor = true;
            this.panelControl.AutoSize = true;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.EswEdit);
            this.panelControl.Controls.Add(this.DjEdit);
            this.panelControl.Controls.Add(this.ApEdit);
            this.panelControl.Controls.Add(this.CpEdit);
            this.panelControl.Controls.Add(this.calcProcedureEdit);
            this.panelControl.Controls.Add(this.ignoreXsTubeLayout);
            this.panelControl.Controls.Add(this.perpendicularPasslaneWidthEdit);
            this.panelControl.Controls.Add(this.parallelPasslaneWidthEdit);
            this.panelControl.Controls.Add(this.outerTubeLimitMaxEdit);
            this.panelControl.Controls.Add(this.outerTubeLimitInput);
            this.panelControl.Controls.Add(this.xsOuterTubeLimitEdit);
            this.panelControl.Controls.Add(this.alEdit);
            this.panelControl.Controls.Add(this.expansionJointTypeEdit);
            this.panelControl.Controls.Add(this.expansionJointSpringRateNewEdit);
            this.panelControl.Controls.Add(this.expansionJointSpringRateCorrEdit);
            this.panelControl.Controls.Add(this.fseConvolutionsEdit);
            this.panelControl.Controls.Add(this.lEdit);
            this.panelControl.Controls.Add(this.kEdit);
            this.panelControl.Controls.Add(this.tubesheetThicknessEdit);
            this.panelControl.Controls.Add(this.channelThicknessEdit);
            this.panelControl.Controls.Add(this.shellThicknessEdit);
            this.panelControl.Controls.Add(this.tubeThicknessEdit);
            this.panelControl.Controls.Add(this.tubeJointEdit);
            this.panelControl.Controls.Add(this.mockupTubeJointEdit);
            this.panelControl.Controls.Add(this.loadTestTubeJointEdit);
            this.panelControl.Controls.Add(this.tubeHoleGrooveCountEdit);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 40);
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelControl.Size = new System.Drawing.Size(736, 477);
            this.panelControl.TabIndex = 0;
            // 
            // EswEdit
            // 
            this.EswEdit.AllowUomSwitching = true;
            this.EswEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.EswEdit.CaptionText = null;
            this.EswEdit.CausesValidation = false;
            this.EswEdit.DataAnnotationDisplayNameDisabled = false;
            this.EswEdit.Description = null;
            this.EswEdit.DisplayName = null;
            this.EswEdit.EditorOffset = 170;
            this.EswEdit.EditorWidth = 100;
            this.EswEdit.FormatString = "###0.####";
            this.EswEdit.HideControlWithEmptyNullValue = false;
            this.EswEdit.IsDataRequired = false;
            this.EswEdit.IsReadOnly = false;
            this.EswEdit.Location = new System.Drawing.Point(13, 169);
            this.EswEdit.Name = "EswEdit";
            this.EswEdit.NullValueText = "Required";
            this.EswEdit.Size = new System.Drawing.Size(353, 20);
            this.EswEdit.TabIndex = 105;
            this.EswEdit.ToolTipText = "";
            this.EswEdit.UomText = "";
            this.EswEdit.UseDataAnnotations = true;
            // 
            // DjEdit
            // 
            this.DjEdit.AllowUomSwitching = true;
            this.DjEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DjEdit.CaptionText = null;
            this.DjEdit.CausesValidation = false;
            this.DjEdit.DataAnnotationDisplayNameDisabled = false;
            this.DjEdit.Description = null;
            this.DjEdit.DisplayName = null;
            this.DjEdit.EditorOffset = 170;
            this.DjEdit.EditorWidth = 100;
            this.DjEdit.FormatString = "###0.####";
            this.DjEdit.HideControlWithEmptyNullValue = false;
            this.DjEdit.IsDataRequired = false;
            this.DjEdit.IsReadOnly = false;
            this.DjEdit.Location = new System.Drawing.Point(13, 143);
            this.DjEdit.Name = "DjEdit";
            this.DjEdit.NullValueText = "Required";
            this.DjEdit.Size = new System.Drawing.Size(339, 20);
            this.DjEdit.TabIndex = 104;
            this.DjEdit.ToolTipText = "";
            this.DjEdit.UomText = "";
            this.DjEdit.UseDataAnnotations = true;
            // 
            // ApEdit
            // 
            this.ApEdit.AllowUomSwitching = true;
            this.ApEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ApEdit.CaptionText = null;
            this.ApEdit.CausesValidation = false;
            this.ApEdit.DataAnnotationDisplayNameDisabled = false;
            this.ApEdit.Description = null;
            this.ApEdit.DisplayName = null;
            this.ApEdit.EditorOffset = 170;
            this.ApEdit.EditorWidth = 100;
            this.ApEdit.FormatString = "###0.####";
            this.ApEdit.HideControlWithEmptyNullValue = false;
            this.ApEdit.IsDataRequired = false;
            this.ApEdit.IsReadOnly = false;
            this.ApEdit.Location = new System.Drawing.Point(427, 221);
            this.ApEdit.Name = "ApEdit";
            this.ApEdit.NullValueText = "Required";
            this.ApEdit.Size = new System.Drawing.Size(339, 20);
            this.ApEdit.TabIndex = 103;
            this.ApEdit.ToolTipText = "";
            this.ApEdit.UomText = "";
            this.ApEdit.UseDataAnnotations = true;
            // 
            // CpEdit
            // 
            this.CpEdit.AllowUomSwitching = true;
            this.CpEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CpEdit.CaptionText = null;
            this.CpEdit.CausesValidation = false;
            this.CpEdit.DataAnnotationDisplayNameDisabled = false;
            this.CpEdit.Description = null;
            this.CpEdit.DisplayName = null;
            this.CpEdit.EditorOffset = 170;
            this.CpEdit.EditorWidth = 100;
            this.CpEdit.FormatString = "###0.####";
            this.CpEdit.HideControlWithEmptyNullValue = false;
            this.CpEdit.IsDataRequired = false;
            this.CpEdit.IsReadOnly = false;
            this.CpEdit.Location = new System.Drawing.Point(427, 195);
            this.CpEdit.Name = "CpEdit";
            this.CpEdit.NullValueText = "Required";
            this.CpEdit.Size = new System.Drawing.Size(339, 20);
            this.CpEdit.TabIndex = 102;
            this.CpEdit.ToolTipText = "";
            this.CpEdit.UomText = "";
            this.CpEdit.UseDataAnnotations = true;
            // 
            // calcProcedureEdit
            // 
            this.calcProcedureEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calcProcedureEdit.CaptionText = "Code calculation procedure";
            this.calcProcedureEdit.CausesValidation = false;
            this.calcProcedureEdit.EditorOffset = 170;
            this.calcProcedureEdit.EditorWidth = 140;
            this.calcProcedureEdit.IsDataRequired = false;
            this.calcProcedureEdit.IsReadOnly = false;
            this.calcProcedureEdit.Location = new System.Drawing.Point(13, 13);
            this.calcProcedureEdit.Name = "calcProcedureEdit";
            this.calcProcedureEdit.NullValueText = "Required";
            this.calcProcedureEdit.Size = new System.Drawing.Size(353, 20);
            this.calcProcedureEdit.TabIndex = 101;
            this.calcProcedureEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.calcProcedureEdit.ToolTipText = "";
            // 
            // ignoreXsTubeLayout
            // 
            this.ignoreXsTubeLayout.Location = new System.Drawing.Point(427, 14);
            this.ignoreXsTubeLayout.MenuManager = this.barManager1;
            this.ignoreXsTubeLayout.Name = "ignoreXsTubeLayout";
            this.ignoreXsTubeLayout.Properties.Caption = "Ignore Xchanger Suite tube layout";
            this.ignoreXsTubeLayout.Size = new System.Drawing.Size(360, 19);
            this.ignoreXsTubeLayout.TabIndex = 100;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.calcBtn});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.calcBtn)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.Text = "Main menu";
            // 
            // calcBtn
            // 
            this.calcBtn.Caption = "Run Calculations";
            this.calcBtn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.calcBtn.CausesValidation = true;
            this.calcBtn.Id = 0;
            this.calcBtn.ImageOptions.LargeImage = global::ValmeDor.Properties.Resources.calc_32;
            this.calcBtn.Name = "calcBtn";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(736, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(736, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 497);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(736, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 497);
            // 
            // perpendicularPasslaneWidthEdit
            // 
            this.perpendicularPasslaneWidthEdit.AllowUomSwitching = true;
            this.perpendicularPasslaneWidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.perpendicularPasslaneWidthEdit.CaptionText = null;
            this.perpendicularPasslaneWidthEdit.CausesValidation = false;
            this.perpendicularPasslaneWidthEdit.DataAnnotationDisplayNameDisabled = false;
            this.perpendicularPasslaneWidthEdit.Description = null;
            this.perpendicularPasslaneWidthEdit.DisplayName = null;
            this.perpendicularPasslaneWidthEdit.EditorOffset = 170;
            this.perpendicularPasslaneWidthEdit.EditorWidth = 100;
            this.perpendicularPasslaneWidthEdit.FormatString = "###0.####";
            this.perpendicularPasslaneWidthEdit.HideControlWithEmptyNullValue = false;
            this.perpendicularPasslaneWidthEdit.IsDataRequired = false;
            this.perpendicularPasslaneWidthEdit.IsReadOnly = false;
            this.perpendicularPasslaneWidthEdit.Location = new System.Drawing.Point(427, 143);
            this.perpendicularPasslaneWidthEdit.Name = "perpendicularPasslaneWidthEdit";
            this.perpendicularPasslaneWidthEdit.NullValueText = "Required";
            this.perpendicularPasslaneWidthEdit.Size = new System.Drawing.Size(339, 20);
            this.perpendicularPasslaneWidthEdit.TabIndex = 99;
            this.perpendicularPasslaneWidthEdit.ToolTipText = "";
            this.perpendicularPasslaneWidthEdit.UomText = "";
            this.perpendicularPasslaneWidthEdit.UseDataAnnotations = true;
            // 
            // parallelPasslaneWidthEdit
            // 
            this.parallelPasslaneWidthEdit.AllowUomSwitching = true;
            this.parallelPasslaneWidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.parallelPasslaneWidthEdit.CaptionText = null;
            this.parallelPasslaneWidthEdit.CausesValidation = false;
            this.parallelPasslaneWidthEdit.DataAnnotationDisplayNameDisabled = false;
            this.parallelPasslaneWidthEdit.Description = null;
            this.parallelPasslaneWidthEdit.DisplayName = null;
            this.parallelPasslaneWidthEdit.EditorOffset = 170;
            this.parallelPasslaneWidthEdit.EditorWidth = 100;
            this.parallelPasslaneWidthEdit.FormatString = "###0.####";
            this.parallelPasslaneWidthEdit.HideControlWithEmptyNullValue = false;
            this.parallelPasslaneWidthEdit.IsDataRequired = false;
            this.parallelPasslaneWidthEdit.IsReadOnly = false;
            this.parallelPasslaneWidthEdit.Location = new System.Drawing.Point(427, 117);
            this.parallelPasslaneWidthEdit.Name = "parallelPasslaneWidthEdit";
            this.parallelPasslaneWidthEdit.NullValueText = "Required";
            this.parallelPasslaneWidthEdit.Size = new System.Drawing.Size(339, 20);
            this.parallelPasslaneWidthEdit.TabIndex = 98;
            this.parallelPasslaneWidthEdit.ToolTipText = "";
            this.parallelPasslaneWidthEdit.UomText = "";
            this.parallelPasslaneWidthEdit.UseDataAnnotations = true;
            // 
            // outerTubeLimitMaxEdit
            // 
            this.outerTubeLimitMaxEdit.AllowUomSwitching = true;
            this.outerTubeLimitMaxEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.outerTubeLimitMaxEdit.CaptionText = null;
            this.outerTubeLimitMaxEdit.CausesValidation = false;
            this.outerTubeLimitMaxEdit.DataAnnotationDisplayNameDisabled = false;
            this.outerTubeLimitMaxEdit.Description = null;
            this.outerTubeLimitMaxEdit.DisplayName = null;
            this.outerTubeLimitMaxEdit.EditorOffset = 170;
            this.outerTubeLimitMaxEdit.EditorWidth = 100;
            this.outerTubeLimitMaxEdit.FormatString = "###0.####";
            this.outerTubeLimitMaxEdit.HideControlWithEmptyNullValue = false;
            this.outerTubeLimitMaxEdit.IsDataRequired = false;
            this.outerTubeLimitMaxEdit.IsReadOnly = true;
            this.outerTubeLimitMaxEdit.Location = new System.Drawing.Point(427, 65);
            this.outerTubeLimitMaxEdit.Name = "outerTubeLimitMaxEdit";
            this.outerTubeLimitMaxEdit.NullValueText = "Required";
            this.outerTubeLimitMaxEdit.Size = new System.Drawing.Size(339, 20);
            this.outerTubeLimitMaxEdit.TabIndex = 97;
            this.outerTubeLimitMaxEdit.ToolTipText = "";
            this.outerTubeLimitMaxEdit.UomText = "";
            this.outerTubeLimitMaxEdit.UseDataAnnotations = true;
            // 
            // outerTubeLimitInput
            // 
            this.outerTubeLimitInput.AllowUomSwitching = true;
            this.outerTubeLimitInput.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.outerTubeLimitInput.CaptionText = null;
            this.outerTubeLimitInput.CausesValidation = false;
            this.outerTubeLimitInput.DataAnnotationDisplayNameDisabled = false;
            this.outerTubeLimitInput.Description = null;
            this.outerTubeLimitInput.DisplayName = null;
            this.outerTubeLimitInput.EditorOffset = 170;
            this.outerTubeLimitInput.EditorWidth = 100;
            this.outerTubeLimitInput.FormatString = "###0.####";
            this.outerTubeLimitInput.HideControlWithEmptyNullValue = false;
            this.outerTubeLimitInput.IsDataRequired = false;
            this.outerTubeLimitInput.IsReadOnly = false;
            this.outerTubeLimitInput.Location = new System.Drawing.Point(427, 91);
            this.outerTubeLimitInput.Name = "outerTubeLimitInput";
            this.outerTubeLimitInput.NullValueText = "Required";
            this.outerTubeLimitInput.Size = new System.Drawing.Size(339, 20);
            this.outerTubeLimitInput.TabIndex = 96;
            this.outerTubeLimitInput.ToolTipText = "";
            this.outerTubeLimitInput.UomText = "";
            this.outerTubeLimitInput.UseDataAnnotations = true;
            // 
            // xsOuterTubeLimitEdit
            // 
            this.xsOuterTubeLimitEdit.AllowUomSwitching = true;
            this.xsOuterTubeLimitEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xsOuterTubeLimitEdit.CaptionText = null;
            this.xsOuterTubeLimitEdit.CausesValidation = false;
            this.xsOuterTubeLimitEdit.DataAnnotationDisplayNameDisabled = false;
            this.xsOuterTubeLimitEdit.Description = null;
            this.xsOuterTubeLimitEdit.DisplayName = null;
            this.xsOuterTubeLimitEdit.EditorOffset = 170;
            this.xsOuterTubeLimitEdit.EditorWidth = 100;
            this.xsOuterTubeLimitEdit.FormatString = "###0.####";
            this.xsOuterTubeLimitEdit.HideControlWithEmptyNullValue = false;
            this.xsOuterTubeLimitEdit.IsDataRequired = false;
            this.xsOuterTubeLimitEdit.IsReadOnly = true;
            this.xsOuterTubeLimitEdit.Location = new System.Drawing.Point(427, 39);
            this.xsOuterTubeLimitEdit.Name = "xsOuterTubeLimitEdit";
            this.xsOuterTubeLimitEdit.NullValueText = "Required";
            this.xsOuterTubeLimitEdit.Size = new System.Drawing.Size(339, 20);
            this.xsOuterTubeLimitEdit.TabIndex = 95;
            this.xsOuterTubeLimitEdit.ToolTipText = "";
            this.xsOuterTubeLimitEdit.UomText = "";
            this.xsOuterTubeLimitEdit.UseDataAnnotations = true;
            // 
            // alEdit
            // 
            this.alEdit.AllowUomSwitching = true;
            this.alEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.alEdit.CaptionText = null;
            this.alEdit.CausesValidation = false;
            this.alEdit.DataAnnotationDisplayNameDisabled = false;
            this.alEdit.Description = null;
            this.alEdit.DisplayName = null;
            this.alEdit.EditorOffset = 170;
            this.alEdit.EditorWidth = 100;
            this.alEdit.FormatString = "###0.####";
            this.alEdit.HideControlWithEmptyNullValue = false;
            this.alEdit.IsDataRequired = false;
            this.alEdit.IsReadOnly = false;
            this.alEdit.Location = new System.Drawing.Point(427, 169);
            this.alEdit.Name = "alEdit";
            this.alEdit.NullValueText = "Required";
            this.alEdit.Size = new System.Drawing.Size(339, 20);
            this.alEdit.TabIndex = 94;
            this.alEdit.ToolTipText = "";
            this.alEdit.UomText = "";
            this.alEdit.UseDataAnnotations = true;
            // 
            // expansionJointTypeEdit
            // 
            this.expansionJointTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.expansionJointTypeEdit.CaptionText = null;
            this.expansionJointTypeEdit.CausesValidation = false;
            this.expansionJointTypeEdit.Description = null;
            this.expansionJointTypeEdit.DisplayName = null;
            this.expansionJointTypeEdit.EditorOffset = 170;
            this.expansionJointTypeEdit.EditorWidth = 140;
            this.expansionJointTypeEdit.EvvotixValue = null;
            this.expansionJointTypeEdit.IsDataRequired = false;
            this.expansionJointTypeEdit.IsReadOnly = false;
            this.expansionJointTypeEdit.Location = new System.Drawing.Point(13, 39);
            this.expansionJointTypeEdit.Name = "expansionJointTypeEdit";
            this.expansionJointTypeEdit.NullValueText = "Required";
            this.expansionJointTypeEdit.Size = new System.Drawing.Size(353, 20);
            this.expansionJointTypeEdit.TabIndex = 0;
            this.expansionJointTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.expansionJointTypeEdit.ToolTipText = "";
            this.expansionJointTypeEdit.UomText = "";
            // 
            // expansionJointSpringRateNewEdit
            // 
            this.expansionJointSpringRateNewEdit.AllowUomSwitching = true;
            this.expansionJointSpringRateNewEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.expansionJointSpringRateNewEdit.CaptionText = null;
            this.expansionJointSpringRateNewEdit.CausesValidation = false;
            this.expansionJointSpringRateNewEdit.DataAnnotationDisplayNameDisabled = false;
            this.expansionJointSpringRateNewEdit.Description = null;
            this.expansionJointSpringRateNewEdit.DisplayName = null;
            this.expansionJointSpringRateNewEdit.EditorOffset = 170;
            this.expansionJointSpringRateNewEdit.EditorWidth = 100;
            this.expansionJointSpringRateNewEdit.FormatString = "###0.#";
            this.expansionJointSpringRateNewEdit.HideControlWithEmptyNullValue = false;
            this.expansionJointSpringRateNewEdit.IsDataRequired = false;
            this.expansionJointSpringRateNewEdit.IsReadOnly = false;
            this.expansionJointSpringRateNewEdit.Location = new System.Drawing.Point(13, 91);
            this.expansionJointSpringRateNewEdit.Name = "expansionJointSpringRateNewEdit";
            this.expansionJointSpringRateNewEdit.NullValueText = "Required";
            this.expansionJointSpringRateNewEdit.Size = new System.Drawing.Size(353, 20);
            this.expansionJointSpringRateNewEdit.TabIndex = 1;
            this.expansionJointSpringRateNewEdit.ToolTipText = "";
            this.expansionJointSpringRateNewEdit.UomText = "";
            this.expansionJointSpringRateNewEdit.UseDataAnnotations = true;
            // 
            // expansionJointSpringRateCorrEdit
            // 
            this.expansionJointSpringRateCorrEdit.AllowUomSwitching = true;
            this.expansionJointSpringRateCorrEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.expansionJointSpringRateCorrEdit.CaptionText = null;
            this.expansionJointSpringRateCorrEdit.CausesValidation = false;
            this.expansionJointSpringRateCorrEdit.DataAnnotationDisplayNameDisabled = false;
            this.expansionJointSpringRateCorrEdit.Description = null;
            this.expansionJointSpringRateCorrEdit.DisplayName = null;
            this.expansionJointSpringRateCorrEdit.EditorOffset = 170;
            this.expansionJointSpringRateCorrEdit.EditorWidth = 100;
            this.expansionJointSpringRateCorrEdit.FormatString = "###0.#";
            this.expansionJointSpringRateCorrEdit.HideControlWithEmptyNullValue = false;
            this.expansionJointSpringRateCorrEdit.IsDataRequired = false;
            this.expansionJointSpringRateCorrEdit.IsReadOnly = false;
            this.expansionJointSpringRateCorrEdit.Location = new System.Drawing.Point(13, 117);
            this.expansionJointSpringRateCorrEdit.Name = "expansionJointSpringRateCorrEdit";
            this.expansionJointSpringRateCorrEdit.NullValueText = "Required";
            this.expansionJointSpringRateCorrEdit.Size = new System.Drawing.Size(353, 20);
            this.expansionJointSpringRateCorrEdit.TabIndex = 2;
            this.expansionJointSpringRateCorrEdit.ToolTipText = "";
            this.expansionJointSpringRateCorrEdit.UomText = "";
            this.expansionJointSpringRateCorrEdit.UseDataAnnotations = true;
            // 
            // fseConvolutionsEdit
            // 
            this.fseConvolutionsEdit.AllowUomSwitching = true;
            this.fseConvolutionsEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.fseConvolutionsEdit.CaptionText = "Shell expansion joint convolutions";
            this.fseConvolutionsEdit.CausesValidation = false;
            this.fseConvolutionsEdit.DataAnnotationDisplayNameDisabled = true;
            this.fseConvolutionsEdit.Description = null;
            this.fseConvolutionsEdit.DisplayName = null;
            this.fseConvolutionsEdit.EditorOffset = 170;
            this.fseConvolutionsEdit.EditorWidth = 100;
            this.fseConvolutionsEdit.FormatString = "###0.####";
            this.fseConvolutionsEdit.HideControlWithEmptyNullValue = false;
            this.fseConvolutionsEdit.IsDataRequired = false;
            this.fseConvolutionsEdit.IsReadOnly = false;
            this.fseConvolutionsEdit.Location = new System.Drawing.Point(13, 65);
            this.fseConvolutionsEdit.Name = "fseConvolutionsEdit";
            this.fseConvolutionsEdit.NullValueText = "Required";
            this.fseConvolutionsEdit.Size = new System.Drawing.Size(353, 20);
            this.fseConvolutionsEdit.TabIndex = 6;
            this.fseConvolutionsEdit.ToolTipText = "";
            this.fseConvolutionsEdit.UomText = "";
            this.fseConvolutionsEdit.UseDataAnnotations = true;
            // 
            // lEdit
            // 
            this.lEdit.AllowUomSwitching = true;
            this.lEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.lEdit.CaptionText = null;
            this.lEdit.CausesValidation = false;
            this.lEdit.DataAnnotationDisplayNameDisabled = false;
            this.lEdit.Description = null;
            this.lEdit.DisplayName = null;
            this.lEdit.EditorOffset = 170;
            this.lEdit.EditorWidth = 100;
            this.lEdit.FormatString = "###0.####";
            this.lEdit.HideControlWithEmptyNullValue = false;
            this.lEdit.IsDataRequired = false;
            this.lEdit.IsReadOnly = false;
            this.lEdit.Location = new System.Drawing.Point(427, 247);
            this.lEdit.Name = "lEdit";
            this.lEdit.NullValueText = "Required";
            this.lEdit.Size = new System.Drawing.Size(353, 20);
            this.lEdit.TabIndex = 3;
            this.lEdit.ToolTipText = "";
            this.lEdit.UomText = "";
            this.lEdit.UseDataAnnotations = true;
            // 
            // kEdit
            // 
            this.kEdit.AllowUomSwitching = true;
            this.kEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.kEdit.CaptionText = null;
            this.kEdit.CausesValidation = false;
            this.kEdit.DataAnnotationDisplayNameDisabled = false;
            this.kEdit.Description = null;
            this.kEdit.DisplayName = null;
            this.kEdit.EditorOffset = 170;
            this.kEdit.EditorWidth = 100;
            this.kEdit.FormatString = "###0.####";
            this.kEdit.HideControlWithEmptyNullValue = false;
            this.kEdit.IsDataRequired = false;
            this.kEdit.IsReadOnly = false;
            this.kEdit.Location = new System.Drawing.Point(427, 273);
            this.kEdit.Name = "kEdit";
            this.kEdit.NullValueText = "Required";
            this.kEdit.Size = new System.Drawing.Size(353, 20);
            this.kEdit.TabIndex = 4;
            this.kEdit.ToolTipText = "";
            this.kEdit.UomText = "";
            this.kEdit.UseDataAnnotations = true;
            // 
            // tubesheetThicknessEdit
            // 
            this.tubesheetThicknessEdit.AllowUomSwitching = true;
            this.tubesheetThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesheetThicknessEdit.CaptionText = "Tubesheet thickness";
            this.tubesheetThicknessEdit.CausesValidation = false;
            this.tubesheetThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            this.tubesheetThicknessEdit.Description = "The finished thickness of the tubesheet";
            this.tubesheetThicknessEdit.DisplayName = "Tubesheet thickness";
            this.tubesheetThicknessEdit.EditorOffset = 170;
            this.tubesheetThicknessEdit.EditorWidth = 100;
            this.tubesheetThicknessEdit.FormatString = "###0.####";
            this.tubesheetThicknessEdit.HideControlWithEmptyNullValue = false;
            this.tubesheetThicknessEdit.IsDataRequired = false;
            this.tubesheetThicknessEdit.IsReadOnly = false;
            this.tubesheetThicknessEdit.Location = new System.Drawing.Point(13, 195);
            this.tubesheetThicknessEdit.Name = "tubesheetThicknessEdit";
            this.tubesheetThicknessEdit.NullValueText = "Required";
            this.tubesheetThicknessEdit.Size = new System.Drawing.Size(353, 20);
            this.tubesheetThicknessEdit.TabIndex = 5;
            this.tubesheetThicknessEdit.ToolTipText = "";
            this.tubesheetThicknessEdit.UomText = "";
            this.tubesheetThicknessEdit.UseDataAnnotations = false;
            // 
            // channelThicknessEdit
            // 
            this.channelThicknessEdit.AllowUomSwitching = true;
            this.channelThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.channelThicknessEdit.CaptionText = "Channel thickness";
            this.channelThicknessEdit.CausesValidation = false;
            this.channelThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            this.channelThicknessEdit.Description = "The thickness of the channel cylinder adjacent to the tubesheet";
            this.channelThicknessEdit.DisplayName = "Channel thickness";
            this.channelThicknessEdit.EditorOffset = 170;
            this.channelThicknessEdit.EditorWidth = 100;
            this.channelThicknessEdit.FormatString = "###0.####";
            this.channelThicknessEdit.HideControlWithEmptyNullValue = false;
            this.channelThicknessEdit.IsDataRequired = false;
            this.channelThicknessEdit.IsReadOnly = false;
            this.channelThicknessEdit.Location = new System.Drawing.Point(13, 221);
            this.channelThicknessEdit.Name = "channelThicknessEdit";
            this.channelThicknessEdit.NullValueText = "";
            this.channelThicknessEdit.Size = new System.Drawing.Size(353, 20);
            this.channelThicknessEdit.TabIndex = 7;
            this.channelThicknessEdit.ToolTipText = "";
            this.channelThicknessEdit.UomText = "";
            this.channelThicknessEdit.UseDataAnnotations = false;
            // 
            // shellThicknessEdit
            // 
            this.shellThicknessEdit.AllowUomSwitching = true;
            this.shellThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellThicknessEdit.CaptionText = "Shell thickness";
            this.shellThicknessEdit.CausesValidation = false;
            this.shellThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            this.shellThicknessEdit.Description = "The thickness of the shell cylinder welded to the tubesheet";
            this.shellThicknessEdit.DisplayName = "Shell thickness";
            this.shellThicknessEdit.EditorOffset = 170;
            this.shellThicknessEdit.EditorWidth = 100;
            this.shellThicknessEdit.FormatString = "###0.####";
            this.shellThicknessEdit.HideControlWithEmptyNullValue = false;
            this.shellThicknessEdit.IsDataRequired = false;
            this.shellThicknessEdit.IsReadOnly = false;
            this.shellThicknessEdit.Location = new System.Drawing.Point(13, 247);
            this.shellThicknessEdit.Name = "shellThicknessEdit";
            this.shellThicknessEdit.NullValueText = "";
            this.shellThicknessEdit.Size = new System.Drawing.Size(353, 20);
            this.shellThicknessEdit.TabIndex = 8;
            this.shellThicknessEdit.ToolTipText = "";
            this.shellThicknessEdit.UomText = "";
            this.shellThicknessEdit.UseDataAnnotations = false;
            // 
            // tubeThicknessEdit
            // 
            this.tubeThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeThicknessEdit.CaptionText = "Tube thickness";
            this.tubeThicknessEdit.CausesValidation = false;
            this.tubeThicknessEdit.Description = null;
            this.tubeThicknessEdit.DisplayName = null;
            this.tubeThicknessEdit.EditorOffset = 170;
            this.tubeThicknessEdit.EditorWidth = 100;
            this.tubeThicknessEdit.FormatString = "###0.####";
            this.tubeThicknessEdit.IsDataRequired = true;
            this.tubeThicknessEdit.IsReadOnly = false;
            this.tubeThicknessEdit.Location = new System.Drawing.Point(13, 273);
            this.tubeThicknessEdit.Name = "tubeThicknessEdit";
            this.tubeThicknessEdit.NullValueText = "Required";
            this.tubeThicknessEdit.Size = new System.Drawing.Size(353, 20);
            this.tubeThicknessEdit.TabIndex = 89;
            this.tubeThicknessEdit.ToolTipText = "Tube thickness before finning";
            this.tubeThicknessEdit.UomText = "";
            // 
            // tubeJointEdit
            // 
            this.tubeJointEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeJointEdit.CaptionText = null;
            this.tubeJointEdit.CausesValidation = false;
            this.tubeJointEdit.Description = null;
            this.tubeJointEdit.DisplayName = null;
            this.tubeJointEdit.EditorOffset = 170;
            this.tubeJointEdit.EditorWidth = 180;
            this.tubeJointEdit.EvvotixValue = null;
            this.tubeJointEdit.IsDataRequired = false;
            this.tubeJointEdit.IsReadOnly = false;
            this.tubeJointEdit.Location = new System.Drawing.Point(13, 299);
            this.tubeJointEdit.Name = "tubeJointEdit";
            this.tubeJointEdit.NullValueText = "Required";
            this.tubeJointEdit.Size = new System.Drawing.Size(360, 20);
            this.tubeJointEdit.TabIndex = 90;
            this.tubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeJointEdit.ToolTipText = "";
            this.tubeJointEdit.UomText = "";
            // 
            // mockupTubeJointEdit
            // 
            this.mockupTubeJointEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.mockupTubeJointEdit.CaptionText = "Mockup tube joint";
            this.mockupTubeJointEdit.CausesValidation = false;
            this.mockupTubeJointEdit.EditorOffset = 170;
            this.mockupTubeJointEdit.EditorWidth = 100;
            this.mockupTubeJointEdit.IsDataRequired = false;
            this.mockupTubeJointEdit.IsReadOnly = false;
            this.mockupTubeJointEdit.Location = new System.Drawing.Point(13, 325);
            this.mockupTubeJointEdit.Name = "mockupTubeJointEdit";
            this.mockupTubeJointEdit.NullValueText = "Required";
            this.mockupTubeJointEdit.Size = new System.Drawing.Size(339, 20);
            this.mockupTubeJointEdit.TabIndex = 93;
            this.mockupTubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mockupTubeJointEdit.ToolTipText = "";
            // 
            // loadTestTubeJointEdit
            // 
            this.loadTestTubeJointEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.loadTestTubeJointEdit.CaptionText = "Load test tube joint";
            this.loadTestTubeJointEdit.CausesValidation = false;
            this.loadTestTubeJointEdit.EditorOffset = 170;
            this.loadTestTubeJointEdit.EditorWidth = 100;
            this.loadTestTubeJointEdit.IsDataRequired = false;
            this.loadTestTubeJointEdit.IsReadOnly = false;
            this.loadTestTubeJointEdit.Location = new System.Drawing.Point(13, 351);
            this.loadTestTubeJointEdit.Name = "loadTestTubeJointEdit";
            this.loadTestTubeJointEdit.NullValueText = "Required";
            this.loadTestTubeJointEdit.Size = new System.Drawing.Size(339, 20);
            this.loadTestTubeJointEdit.TabIndex = 92;
            this.loadTestTubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.loadTestTubeJointEdit.ToolTipText = "";
            // 
            // tubeHoleGrooveCountEdit
            // 
            this.tubeHoleGrooveCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeHoleGrooveCountEdit.CaptionText = "Tube hole grooves";
            this.tubeHoleGrooveCountEdit.CausesValidation = false;
            this.tubeHoleGrooveCountEdit.Description = null;
            this.tubeHoleGrooveCountEdit.DisplayName = null;
            this.tubeHoleGrooveCountEdit.EditorOffset = 170;
            this.tubeHoleGrooveCountEdit.EditorWidth = 100;
            this.tubeHoleGrooveCountEdit.EvvotixValue = null;
            this.tubeHoleGrooveCountEdit.IsDataRequired = false;
            this.tubeHoleGrooveCountEdit.IsReadOnly = false;
            this.tubeHoleGrooveCountEdit.Location = new System.Drawing.Point(13, 377);
            this.tubeHoleGrooveCountEdit.Name = "tubeHoleGrooveCountEdit";
            this.tubeHoleGrooveCountEdit.NullValueText = "Required";
            this.tubeHoleGrooveCountEdit.Size = new System.Drawing.Size(339, 20);
            this.tubeHoleGrooveCountEdit.TabIndex = 91;
            this.tubeHoleGrooveCountEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeHoleGrooveCountEdit.ToolTipText = "";
            this.tubeHoleGrooveCountEdit.UomText = "";
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.AutoSize = true;
            this.helpPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 517);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(736, 20);
            this.helpPanel1.TabIndex = 15;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 40);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(736, 1);
            this.panelControl1.TabIndex = 20;
            // 
            // TubesheetCodeCalcInputForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 537);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.helpPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TubesheetCodeCalcInputForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tubesheet Assembly";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ignoreXsTubeLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl;
        private ValmeDor.Controls.UnitlessComboBoxEdit expansionJointTypeEdit;
        private ValmeDor.Controls.MeasurableTextEdit expansionJointSpringRateNewEdit;
        private ValmeDor.Controls.MeasurableTextEdit expansionJointSpringRateCorrEdit;
        private ValmeDor.Controls.MeasurableTextEdit kEdit;
        private ValmeDor.Controls.MeasurableTextEdit lEdit;
        private ValmeDor.Controls.HelpPanel helpPanel1;
        private ValmeDor.Controls.MeasurableTextEdit tubesheetThicknessEdit;
        private ValmeDor.Controls.MeasurableTextEdit fseConvolutionsEdit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem calcBtn;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ValmeDor.Controls.MeasurableTextEdit channelThicknessEdit;
        private ValmeDor.Controls.MeasurableTextEdit shellThicknessEdit;
        private ValmeDor.Controls.MeasurableComboBoxEdit tubeThicknessEdit;
        private ValmeDor.Controls.UnitlessComboBoxEdit tubeJointEdit;
        private ValmeDor.Controls.UnitlessComboBoxEdit tubeHoleGrooveCountEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit loadTestTubeJointEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit mockupTubeJointEdit;
        private ValmeDor.Controls.MeasurableTextEdit alEdit;
        private ValmeDor.Controls.MeasurableTextEdit xsOuterTubeLimitEdit;
        private ValmeDor.Controls.MeasurableTextEdit outerTubeLimitInput;
        private ValmeDor.Controls.MeasurableTextEdit outerTubeLimitMaxEdit;
        private ValmeDor.Controls.MeasurableTextEdit perpendicularPasslaneWidthEdit;
        private ValmeDor.Controls.MeasurableTextEdit parallelPasslaneWidthEdit;
        private DevExpress.XtraEditors.CheckEdit ignoreXsTubeLayout;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit calcProcedureEdit;
        private ValmeDor.Controls.MeasurableTextEdit ApEdit;
        private ValmeDor.Controls.MeasurableTextEdit CpEdit;
        private ValmeDor.Controls.MeasurableTextEdit DjEdit;
        private ValmeDor.Controls.MeasurableTextEdit EswEdit;
    }
}
