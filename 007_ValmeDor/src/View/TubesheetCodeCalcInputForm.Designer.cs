namespace ValmeDor.View
{
    partial class TubesheetCodeCalcInputForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases all resources used by this control.
        /// </summary>
        /// <param name="disposing">true if disposing is true and component implements <see cref="System.IDisposable"/>; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ))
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TubesheetCodeCalcInputForm ));
            panelControl = new DevExpress.XtraEditors.PanelControl();
            kettleShellThickness = new ValmeDor.Controls.MeasurableTextEdit();
            coneThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            EswEdit = new ValmeDor.Controls.MeasurableTextEdit();
            DjEdit = new ValmeDor.Controls.MeasurableTextEdit();
            ApEdit = new ValmeDor.Controls.MeasurableTextEdit();
            CpEdit = new ValmeDor.Controls.MeasurableTextEdit();
            calcProcedureEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            ignoreXsTubeLayout = new DevExpress.XtraEditors.CheckEdit();
            barManager1 = new DevExpress.XtraBars.BarManager( components );
            bar2 = new DevExpress.XtraBars.Bar();
            calcBtn = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            perpendicularPasslaneWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            parallelPasslaneWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            outerTubeLimitMaxEdit = new ValmeDor.Controls.MeasurableTextEdit();
            outerTubeLimitInput = new ValmeDor.Controls.MeasurableTextEdit();
            xsOuterTubeLimitEdit = new ValmeDor.Controls.MeasurableTextEdit();
            alEdit = new ValmeDor.Controls.MeasurableTextEdit();
            expansionJointTypeEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            expansionJointSpringRateNewEdit = new ValmeDor.Controls.MeasurableTextEdit();
            expansionJointSpringRateCorrEdit = new ValmeDor.Controls.MeasurableTextEdit();
            fseConvolutionsEdit = new ValmeDor.Controls.MeasurableTextEdit();
            lEdit = new ValmeDor.Controls.MeasurableTextEdit();
            kEdit = new ValmeDor.Controls.MeasurableTextEdit();
            tubesheetThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            channelThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            shellThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            tubeThicknessEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
            tubeJointEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            mockupTubeJointEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            loadTestTubeJointEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            tubeHoleGrooveCountEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            helpPanel1 = new ValmeDor.Controls.HelpPanel();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ( ( System.ComponentModel.ISupportInitialize )panelControl ).BeginInit();
            panelControl.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )ignoreXsTubeLayout.Properties ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )barManager1 ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )panelControl1 ).BeginInit();
            SuspendLayout();
            // 
            // panelControl
            // 
            panelControl.Appearance.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
            panelControl.Appearance.Options.UseBackColor = true;
            panelControl.AutoSize = true;
            panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl.Controls.Add( kettleShellThickness );
            panelControl.Controls.Add( coneThicknessEdit );
            panelControl.Controls.Add( EswEdit );
            panelControl.Controls.Add( DjEdit );
            panelControl.Controls.Add( ApEdit );
            panelControl.Controls.Add( CpEdit );
            panelControl.Controls.Add( calcProcedureEdit );
            panelControl.Controls.Add( ignoreXsTubeLayout );
            panelControl.Controls.Add( perpendicularPasslaneWidthEdit );
            panelControl.Controls.Add( parallelPasslaneWidthEdit );
            panelControl.Controls.Add( outerTubeLimitMaxEdit );
            panelControl.Controls.Add( outerTubeLimitInput );
            panelControl.Controls.Add( xsOuterTubeLimitEdit );
            panelControl.Controls.Add( alEdit );
            panelControl.Controls.Add( expansionJointTypeEdit );
            panelControl.Controls.Add( expansionJointSpringRateNewEdit );
            panelControl.Controls.Add( expansionJointSpringRateCorrEdit );
            panelControl.Controls.Add( fseConvolutionsEdit );
            panelControl.Controls.Add( lEdit );
            panelControl.Controls.Add( kEdit );
            panelControl.Controls.Add( tubesheetThicknessEdit );
            panelControl.Controls.Add( channelThicknessEdit );
            panelControl.Controls.Add( shellThicknessEdit );
            panelControl.Controls.Add( tubeThicknessEdit );
            panelControl.Controls.Add( tubeJointEdit );
            panelControl.Controls.Add( mockupTubeJointEdit );
            panelControl.Controls.Add( loadTestTubeJointEdit );
            panelControl.Controls.Add( tubeHoleGrooveCountEdit );
            panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl.Location = new System.Drawing.Point( 0, 40 );
            panelControl.Name = "panelControl";
            panelControl.Padding = new System.Windows.Forms.Padding( 10, 10, 0, 0 );
            panelControl.Size = new System.Drawing.Size( 736, 518 );
            panelControl.TabIndex = 0;
            // 
            // kettleShellThickness
            // 
            kettleShellThickness.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )kettleShellThickness ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            kettleShellThickness.CaptionText = "Large shell thickness";
            kettleShellThickness.CausesValidation = false;
            kettleShellThickness.DataAnnotationDisplayNameDisabled = true;
            kettleShellThickness.Description = "The thickness of the large shell cylinder";
            kettleShellThickness.DisplayName = "Shell thickness";
            kettleShellThickness.EditorOffset = 170;
            kettleShellThickness.EditorWidth = 100;
            kettleShellThickness.FormatString = "###0.####";
            kettleShellThickness.HideControlWithEmptyNullValue = false;
            kettleShellThickness.IsDataRequired = false;
            kettleShellThickness.IsReadOnly = false;
            kettleShellThickness.Location = new System.Drawing.Point( 13, 299 );
            kettleShellThickness.Name = "kettleShellThickness";
            kettleShellThickness.NullValueText = "";
            kettleShellThickness.ShortCaptionText = null;
            kettleShellThickness.Size = new System.Drawing.Size( 353, 20 );
            kettleShellThickness.TabIndex = 107;
            kettleShellThickness.ToolTipText = "";
            kettleShellThickness.UomText = "";
            kettleShellThickness.UseDataAnnotations = false;
            // 
            // coneThicknessEdit
            // 
            coneThicknessEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )coneThicknessEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            coneThicknessEdit.CaptionText = "Shell cone thickness";
            coneThicknessEdit.CausesValidation = false;
            coneThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            coneThicknessEdit.Description = "The thickness of the shell cone";
            coneThicknessEdit.DisplayName = "Cone thickness";
            coneThicknessEdit.EditorOffset = 170;
            coneThicknessEdit.EditorWidth = 100;
            coneThicknessEdit.FormatString = "###0.####";
            coneThicknessEdit.HideControlWithEmptyNullValue = false;
            coneThicknessEdit.IsDataRequired = false;
            coneThicknessEdit.IsReadOnly = false;
            coneThicknessEdit.Location = new System.Drawing.Point( 13, 273 );
            coneThicknessEdit.Name = "coneThicknessEdit";
            coneThicknessEdit.NullValueText = "";
            coneThicknessEdit.ShortCaptionText = null;
            coneThicknessEdit.Size = new System.Drawing.Size( 353, 20 );
            coneThicknessEdit.TabIndex = 106;
            coneThicknessEdit.ToolTipText = "";
            coneThicknessEdit.UomText = "";
            coneThicknessEdit.UseDataAnnotations = false;
            // 
            // EswEdit
            // 
            EswEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )EswEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            EswEdit.CaptionText = null;
            EswEdit.CausesValidation = false;
            EswEdit.DataAnnotationDisplayNameDisabled = false;
            EswEdit.Description = null;
            EswEdit.DisplayName = null;
            EswEdit.EditorOffset = 170;
            EswEdit.EditorWidth = 100;
            EswEdit.FormatString = "###0.####";
            EswEdit.HideControlWithEmptyNullValue = false;
            EswEdit.IsDataRequired = false;
            EswEdit.IsReadOnly = false;
            EswEdit.Location = new System.Drawing.Point( 13, 169 );
            EswEdit.Name = "EswEdit";
            EswEdit.NullValueText = "Required";
            EswEdit.ShortCaptionText = null;
            EswEdit.Size = new System.Drawing.Size( 353, 20 );
            EswEdit.TabIndex = 105;
            EswEdit.ToolTipText = "";
            EswEdit.UomText = "";
            EswEdit.UseDataAnnotations = true;
            // 
            // DjEdit
            // 
            DjEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )DjEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            DjEdit.CaptionText = null;
            DjEdit.CausesValidation = false;
            DjEdit.DataAnnotationDisplayNameDisabled = false;
            DjEdit.Description = null;
            DjEdit.DisplayName = null;
            DjEdit.EditorOffset = 170;
            DjEdit.EditorWidth = 100;
            DjEdit.FormatString = "###0.####";
            DjEdit.HideControlWithEmptyNullValue = false;
            DjEdit.IsDataRequired = false;
            DjEdit.IsReadOnly = false;
            DjEdit.Location = new System.Drawing.Point( 13, 143 );
            DjEdit.Name = "DjEdit";
            DjEdit.NullValueText = "Required";
            DjEdit.ShortCaptionText = null;
            DjEdit.Size = new System.Drawing.Size( 339, 20 );
            DjEdit.TabIndex = 104;
            DjEdit.ToolTipText = "";
            DjEdit.UomText = "";
            DjEdit.UseDataAnnotations = true;
            // 
            // ApEdit
            // 
            ApEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )ApEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ApEdit.CaptionText = null;
            ApEdit.CausesValidation = false;
            ApEdit.DataAnnotationDisplayNameDisabled = false;
            ApEdit.Description = null;
            ApEdit.DisplayName = null;
            ApEdit.EditorOffset = 170;
            ApEdit.EditorWidth = 100;
            ApEdit.FormatString = "###0.####";
            ApEdit.HideControlWithEmptyNullValue = false;
            ApEdit.IsDataRequired = false;
            ApEdit.IsReadOnly = false;
            ApEdit.Location = new System.Drawing.Point( 427, 221 );
            ApEdit.Name = "ApEdit";
            ApEdit.NullValueText = "Required";
            ApEdit.ShortCaptionText = null;
            ApEdit.Size = new System.Drawing.Size( 339, 20 );
            ApEdit.TabIndex = 103;
            ApEdit.ToolTipText = "";
            ApEdit.UomText = "";
            ApEdit.UseDataAnnotations = true;
            // 
            // CpEdit
            // 
            CpEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )CpEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CpEdit.CaptionText = null;
            CpEdit.CausesValidation = false;
            CpEdit.DataAnnotationDisplayNameDisabled = false;
            CpEdit.Description = null;
            CpEdit.DisplayName = null;
            CpEdit.EditorOffset = 170;
            CpEdit.EditorWidth = 100;
            CpEdit.FormatString = "###0.####";
            CpEdit.HideControlWithEmptyNullValue = false;
            CpEdit.IsDataRequired = false;
            CpEdit.IsReadOnly = false;
            CpEdit.Location = new System.Drawing.Point( 427, 195 );
            CpEdit.Name = "CpEdit";
            CpEdit.NullValueText = "Required";
            CpEdit.ShortCaptionText = null;
            CpEdit.Size = new System.Drawing.Size( 339, 20 );
            CpEdit.TabIndex = 102;
            CpEdit.ToolTipText = "";
            CpEdit.UomText = "";
            CpEdit.UseDataAnnotations = true;
            // 
            // calcProcedureEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )calcProcedureEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            calcProcedureEdit.CaptionText = "Code calculation procedure";
            calcProcedureEdit.CausesValidation = false;
            calcProcedureEdit.EditorOffset = 170;
            calcProcedureEdit.EditorWidth = 140;
            calcProcedureEdit.IsDataRequired = false;
            calcProcedureEdit.IsReadOnly = false;
            calcProcedureEdit.Location = new System.Drawing.Point( 13, 13 );
            calcProcedureEdit.Name = "calcProcedureEdit";
            calcProcedureEdit.NullValueText = "Required";
            calcProcedureEdit.ShortCaptionText = null;
            calcProcedureEdit.Size = new System.Drawing.Size( 353, 20 );
            calcProcedureEdit.TabIndex = 101;
            calcProcedureEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            calcProcedureEdit.ToolTipText = "";
            // 
            // ignoreXsTubeLayout
            // 
            ignoreXsTubeLayout.Location = new System.Drawing.Point( 427, 14 );
            ignoreXsTubeLayout.MenuManager = barManager1;
            ignoreXsTubeLayout.Name = "ignoreXsTubeLayout";
            ignoreXsTubeLayout.Properties.Caption = "Ignore Xchanger Suite tube layout";
            ignoreXsTubeLayout.Size = new System.Drawing.Size( 360, 19 );
            ignoreXsTubeLayout.TabIndex = 100;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange( new DevExpress.XtraBars.Bar[] { bar2 } );
            barManager1.DockControls.Add( barDockControlTop );
            barManager1.DockControls.Add( barDockControlBottom );
            barManager1.DockControls.Add( barDockControlLeft );
            barManager1.DockControls.Add( barDockControlRight );
            barManager1.Form = this;
            barManager1.Items.AddRange( new DevExpress.XtraBars.BarItem[] { calcBtn } );
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            bar2.BarAppearance.Normal.Options.UseBackColor = true;
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo( calcBtn ) } );
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.Text = "Main menu";
            // 
            // calcBtn
            // 
            calcBtn.Caption = "Run Calculations";
            calcBtn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            calcBtn.CausesValidation = true;
            calcBtn.Id = 0;
            calcBtn.ImageOptions.LargeImage = ValmeDor.Properties.Resources.calc_32;
            calcBtn.Name = "calcBtn";
            // 
            // barDockControlTop
            // 
            barDockControlTop.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            barDockControlTop.Appearance.Options.UseBackColor = true;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size( 736, 40 );
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point( 0, 578 );
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size( 736, 0 );
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point( 0, 40 );
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size( 0, 538 );
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point( 736, 40 );
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size( 0, 538 );
            // 
            // perpendicularPasslaneWidthEdit
            // 
            perpendicularPasslaneWidthEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )perpendicularPasslaneWidthEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            perpendicularPasslaneWidthEdit.CaptionText = null;
            perpendicularPasslaneWidthEdit.CausesValidation = false;
            perpendicularPasslaneWidthEdit.DataAnnotationDisplayNameDisabled = false;
            perpendicularPasslaneWidthEdit.Description = null;
            perpendicularPasslaneWidthEdit.DisplayName = null;
            perpendicularPasslaneWidthEdit.EditorOffset = 170;
            perpendicularPasslaneWidthEdit.EditorWidth = 100;
            perpendicularPasslaneWidthEdit.FormatString = "###0.####";
            perpendicularPasslaneWidthEdit.HideControlWithEmptyNullValue = false;
            perpendicularPasslaneWidthEdit.IsDataRequired = false;
            perpendicularPasslaneWidthEdit.IsReadOnly = false;
            perpendicularPasslaneWidthEdit.Location = new System.Drawing.Point( 427, 143 );
            perpendicularPasslaneWidthEdit.Name = "perpendicularPasslaneWidthEdit";
            perpendicularPasslaneWidthEdit.NullValueText = "Required";
            perpendicularPasslaneWidthEdit.ShortCaptionText = null;
            perpendicularPasslaneWidthEdit.Size = new System.Drawing.Size( 339, 20 );
            perpendicularPasslaneWidthEdit.TabIndex = 99;
            perpendicularPasslaneWidthEdit.ToolTipText = "";
            perpendicularPasslaneWidthEdit.UomText = "";
            perpendicularPasslaneWidthEdit.UseDataAnnotations = true;
            // 
            // parallelPasslaneWidthEdit
            // 
            parallelPasslaneWidthEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )parallelPasslaneWidthEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            parallelPasslaneWidthEdit.CaptionText = null;
            parallelPasslaneWidthEdit.CausesValidation = false;
            parallelPasslaneWidthEdit.DataAnnotationDisplayNameDisabled = false;
            parallelPasslaneWidthEdit.Description = null;
            parallelPasslaneWidthEdit.DisplayName = null;
            parallelPasslaneWidthEdit.EditorOffset = 170;
            parallelPasslaneWidthEdit.EditorWidth = 100;
            parallelPasslaneWidthEdit.FormatString = "###0.####";
            parallelPasslaneWidthEdit.HideControlWithEmptyNullValue = false;
            parallelPasslaneWidthEdit.IsDataRequired = false;
            parallelPasslaneWidthEdit.IsReadOnly = false;
            parallelPasslaneWidthEdit.Location = new System.Drawing.Point( 427, 117 );
            parallelPasslaneWidthEdit.Name = "parallelPasslaneWidthEdit";
            parallelPasslaneWidthEdit.NullValueText = "Required";
            parallelPasslaneWidthEdit.ShortCaptionText = null;
            parallelPasslaneWidthEdit.Size = new System.Drawing.Size( 339, 20 );
            parallelPasslaneWidthEdit.TabIndex = 98;
            parallelPasslaneWidthEdit.ToolTipText = "";
            parallelPasslaneWidthEdit.UomText = "";
            parallelPasslaneWidthEdit.UseDataAnnotations = true;
            // 
            // outerTubeLimitMaxEdit
            // 
            outerTubeLimitMaxEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )outerTubeLimitMaxEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            outerTubeLimitMaxEdit.CaptionText = null;
            outerTubeLimitMaxEdit.CausesValidation = false;
            outerTubeLimitMaxEdit.DataAnnotationDisplayNameDisabled = false;
            outerTubeLimitMaxEdit.Description = null;
            outerTubeLimitMaxEdit.DisplayName = null;
            outerTubeLimitMaxEdit.EditorOffset = 170;
            outerTubeLimitMaxEdit.EditorWidth = 100;
            outerTubeLimitMaxEdit.FormatString = "###0.####";
            outerTubeLimitMaxEdit.HideControlWithEmptyNullValue = false;
            outerTubeLimitMaxEdit.IsDataRequired = false;
            outerTubeLimitMaxEdit.IsReadOnly = true;
            outerTubeLimitMaxEdit.Location = new System.Drawing.Point( 427, 65 );
            outerTubeLimitMaxEdit.Name = "outerTubeLimitMaxEdit";
            outerTubeLimitMaxEdit.NullValueText = "Required";
            outerTubeLimitMaxEdit.ShortCaptionText = null;
            outerTubeLimitMaxEdit.Size = new System.Drawing.Size( 339, 20 );
            outerTubeLimitMaxEdit.TabIndex = 97;
            outerTubeLimitMaxEdit.ToolTipText = "";
            outerTubeLimitMaxEdit.UomText = "";
            outerTubeLimitMaxEdit.UseDataAnnotations = true;
            // 
            // outerTubeLimitInput
            // 
            outerTubeLimitInput.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )outerTubeLimitInput ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            outerTubeLimitInput.CaptionText = null;
            outerTubeLimitInput.CausesValidation = false;
            outerTubeLimitInput.DataAnnotationDisplayNameDisabled = false;
            outerTubeLimitInput.Description = null;
            outerTubeLimitInput.DisplayName = null;
            outerTubeLimitInput.EditorOffset = 170;
            outerTubeLimitInput.EditorWidth = 100;
            outerTubeLimitInput.FormatString = "###0.####";
            outerTubeLimitInput.HideControlWithEmptyNullValue = false;
            outerTubeLimitInput.IsDataRequired = false;
            outerTubeLimitInput.IsReadOnly = false;
            outerTubeLimitInput.Location = new System.Drawing.Point( 427, 91 );
            outerTubeLimitInput.Name = "outerTubeLimitInput";
            outerTubeLimitInput.NullValueText = "Required";
            outerTubeLimitInput.ShortCaptionText = null;
            outerTubeLimitInput.Size = new System.Drawing.Size( 339, 20 );
            outerTubeLimitInput.TabIndex = 96;
            outerTubeLimitInput.ToolTipText = "";
            outerTubeLimitInput.UomText = "";
            outerTubeLimitInput.UseDataAnnotations = true;
            // 
            // xsOuterTubeLimitEdit
            // 
            xsOuterTubeLimitEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )xsOuterTubeLimitEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            xsOuterTubeLimitEdit.CaptionText = null;
            xsOuterTubeLimitEdit.CausesValidation = false;
            xsOuterTubeLimitEdit.DataAnnotationDisplayNameDisabled = false;
            xsOuterTubeLimitEdit.Description = null;
            xsOuterTubeLimitEdit.DisplayName = null;
            xsOuterTubeLimitEdit.EditorOffset = 170;
            xsOuterTubeLimitEdit.EditorWidth = 100;
            xsOuterTubeLimitEdit.FormatString = "###0.####";
            xsOuterTubeLimitEdit.HideControlWithEmptyNullValue = false;
            xsOuterTubeLimitEdit.IsDataRequired = false;
            xsOuterTubeLimitEdit.IsReadOnly = true;
            xsOuterTubeLimitEdit.Location = new System.Drawing.Point( 427, 39 );
            xsOuterTubeLimitEdit.Name = "xsOuterTubeLimitEdit";
            xsOuterTubeLimitEdit.NullValueText = "Required";
            xsOuterTubeLimitEdit.ShortCaptionText = null;
            xsOuterTubeLimitEdit.Size = new System.Drawing.Size( 339, 20 );
            xsOuterTubeLimitEdit.TabIndex = 95;
            xsOuterTubeLimitEdit.ToolTipText = "";
            xsOuterTubeLimitEdit.UomText = "";
            xsOuterTubeLimitEdit.UseDataAnnotations = true;
            // 
            // alEdit
            // 
            alEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )alEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            alEdit.CaptionText = null;
            alEdit.CausesValidation = false;
            alEdit.DataAnnotationDisplayNameDisabled = false;
            alEdit.Description = null;
            alEdit.DisplayName = null;
            alEdit.EditorOffset = 170;
            alEdit.EditorWidth = 100;
            alEdit.FormatString = "###0.####";
            alEdit.HideControlWithEmptyNullValue = false;
            alEdit.IsDataRequired = false;
            alEdit.IsReadOnly = false;
            alEdit.Location = new System.Drawing.Point( 427, 169 );
            alEdit.Name = "alEdit";
            alEdit.NullValueText = "Required";
            alEdit.ShortCaptionText = null;
            alEdit.Size = new System.Drawing.Size( 339, 20 );
            alEdit.TabIndex = 94;
            alEdit.ToolTipText = "";
            alEdit.UomText = "";
            alEdit.UseDataAnnotations = true;
            // 
            // expansionJointTypeEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )expansionJointTypeEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            expansionJointTypeEdit.CaptionText = null;
            expansionJointTypeEdit.CausesValidation = false;
            expansionJointTypeEdit.Description = null;
            expansionJointTypeEdit.DisplayName = null;
            expansionJointTypeEdit.EditorOffset = 170;
            expansionJointTypeEdit.EditorWidth = 140;
            expansionJointTypeEdit.EvvotixValue = null;
            expansionJointTypeEdit.IsDataRequired = false;
            expansionJointTypeEdit.IsReadOnly = false;
            expansionJointTypeEdit.Location = new System.Drawing.Point( 13, 39 );
            expansionJointTypeEdit.Name = "expansionJointTypeEdit";
            expansionJointTypeEdit.NullValueText = "Required";
            expansionJointTypeEdit.ShortCaptionText = null;
            expansionJointTypeEdit.Size = new System.Drawing.Size( 353, 20 );
            expansionJointTypeEdit.TabIndex = 0;
            expansionJointTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            expansionJointTypeEdit.ToolTipText = "";
            expansionJointTypeEdit.UomText = "";
            // 
            // expansionJointSpringRateNewEdit
            // 
            expansionJointSpringRateNewEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )expansionJointSpringRateNewEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            expansionJointSpringRateNewEdit.CaptionText = null;
            expansionJointSpringRateNewEdit.CausesValidation = false;
            expansionJointSpringRateNewEdit.DataAnnotationDisplayNameDisabled = false;
            expansionJointSpringRateNewEdit.Description = null;
            expansionJointSpringRateNewEdit.DisplayName = null;
            expansionJointSpringRateNewEdit.EditorOffset = 170;
            expansionJointSpringRateNewEdit.EditorWidth = 100;
            expansionJointSpringRateNewEdit.FormatString = "###0.#";
            expansionJointSpringRateNewEdit.HideControlWithEmptyNullValue = false;
            expansionJointSpringRateNewEdit.IsDataRequired = false;
            expansionJointSpringRateNewEdit.IsReadOnly = false;
            expansionJointSpringRateNewEdit.Location = new System.Drawing.Point( 13, 91 );
            expansionJointSpringRateNewEdit.Name = "expansionJointSpringRateNewEdit";
            expansionJointSpringRateNewEdit.NullValueText = "Required";
            expansionJointSpringRateNewEdit.ShortCaptionText = null;
            expansionJointSpringRateNewEdit.Size = new System.Drawing.Size( 353, 20 );
            expansionJointSpringRateNewEdit.TabIndex = 1;
            expansionJointSpringRateNewEdit.ToolTipText = "";
            expansionJointSpringRateNewEdit.UomText = "";
            expansionJointSpringRateNewEdit.UseDataAnnotations = true;
            // 
            // expansionJointSpringRateCorrEdit
            // 
            expansionJointSpringRateCorrEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )expansionJointSpringRateCorrEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            expansionJointSpringRateCorrEdit.CaptionText = null;
            expansionJointSpringRateCorrEdit.CausesValidation = false;
            expansionJointSpringRateCorrEdit.DataAnnotationDisplayNameDisabled = false;
            expansionJointSpringRateCorrEdit.Description = null;
            expansionJointSpringRateCorrEdit.DisplayName = null;
            expansionJointSpringRateCorrEdit.EditorOffset = 170;
            expansionJointSpringRateCorrEdit.EditorWidth = 100;
            expansionJointSpringRateCorrEdit.FormatString = "###0.#";
            expansionJointSpringRateCorrEdit.HideControlWithEmptyNullValue = false;
            expansionJointSpringRateCorrEdit.IsDataRequired = false;
            expansionJointSpringRateCorrEdit.IsReadOnly = false;
            expansionJointSpringRateCorrEdit.Location = new System.Drawing.Point( 13, 117 );
            expansionJointSpringRateCorrEdit.Name = "expansionJointSpringRateCorrEdit";
            expansionJointSpringRateCorrEdit.NullValueText = "Required";
            expansionJointSpringRateCorrEdit.ShortCaptionText = null;
            expansionJointSpringRateCorrEdit.Size = new System.Drawing.Size( 353, 20 );
            expansionJointSpringRateCorrEdit.TabIndex = 2;
            expansionJointSpringRateCorrEdit.ToolTipText = "";
            expansionJointSpringRateCorrEdit.UomText = "";
            expansionJointSpringRateCorrEdit.UseDataAnnotations = true;
            // 
            // fseConvolutionsEdit
            // 
            fseConvolutionsEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )fseConvolutionsEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            fseConvolutionsEdit.CaptionText = "Shell expansion joint convolutions";
            fseConvolutionsEdit.CausesValidation = false;
            fseConvolutionsEdit.DataAnnotationDisplayNameDisabled = true;
            fseConvolutionsEdit.Description = null;
            fseConvolutionsEdit.DisplayName = null;
            fseConvolutionsEdit.EditorOffset = 170;
            fseConvolutionsEdit.EditorWidth = 100;
            fseConvolutionsEdit.FormatString = "###0.####";
            fseConvolutionsEdit.HideControlWithEmptyNullValue = false;
            fseConvolutionsEdit.IsDataRequired = false;
            fseConvolutionsEdit.IsReadOnly = false;
            fseConvolutionsEdit.Location = new System.Drawing.Point( 13, 65 );
            fseConvolutionsEdit.Name = "fseConvolutionsEdit";
            fseConvolutionsEdit.NullValueText = "Required";
            fseConvolutionsEdit.ShortCaptionText = null;
            fseConvolutionsEdit.Size = new System.Drawing.Size( 353, 20 );
            fseConvolutionsEdit.TabIndex = 6;
            fseConvolutionsEdit.ToolTipText = "";
            fseConvolutionsEdit.UomText = "";
            fseConvolutionsEdit.UseDataAnnotations = true;
            // 
            // lEdit
            // 
            lEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )lEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            lEdit.CaptionText = null;
            lEdit.CausesValidation = false;
            lEdit.DataAnnotationDisplayNameDisabled = false;
            lEdit.Description = null;
            lEdit.DisplayName = null;
            lEdit.EditorOffset = 170;
            lEdit.EditorWidth = 100;
            lEdit.FormatString = "###0.####";
            lEdit.HideControlWithEmptyNullValue = false;
            lEdit.IsDataRequired = false;
            lEdit.IsReadOnly = false;
            lEdit.Location = new System.Drawing.Point( 427, 247 );
            lEdit.Name = "lEdit";
            lEdit.NullValueText = "Required";
            lEdit.ShortCaptionText = null;
            lEdit.Size = new System.Drawing.Size( 353, 20 );
            lEdit.TabIndex = 3;
            lEdit.ToolTipText = "";
            lEdit.UomText = "";
            lEdit.UseDataAnnotations = true;
            // 
            // kEdit
            // 
            kEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )kEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            kEdit.CaptionText = null;
            kEdit.CausesValidation = false;
            kEdit.DataAnnotationDisplayNameDisabled = false;
            kEdit.Description = null;
            kEdit.DisplayName = null;
            kEdit.EditorOffset = 170;
            kEdit.EditorWidth = 100;
            kEdit.FormatString = "###0.####";
            kEdit.HideControlWithEmptyNullValue = false;
            kEdit.IsDataRequired = false;
            kEdit.IsReadOnly = false;
            kEdit.Location = new System.Drawing.Point( 427, 273 );
            kEdit.Name = "kEdit";
            kEdit.NullValueText = "Required";
            kEdit.ShortCaptionText = null;
            kEdit.Size = new System.Drawing.Size( 353, 20 );
            kEdit.TabIndex = 4;
            kEdit.ToolTipText = "";
            kEdit.UomText = "";
            kEdit.UseDataAnnotations = true;
            // 
            // tubesheetThicknessEdit
            // 
            tubesheetThicknessEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )tubesheetThicknessEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            tubesheetThicknessEdit.CaptionText = "Tubesheet thickness";
            tubesheetThicknessEdit.CausesValidation = false;
            tubesheetThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            tubesheetThicknessEdit.Description = "The finished thickness of the tubesheet";
            tubesheetThicknessEdit.DisplayName = "Tubesheet thickness";
            tubesheetThicknessEdit.EditorOffset = 170;
            tubesheetThicknessEdit.EditorWidth = 100;
            tubesheetThicknessEdit.FormatString = "###0.####";
            tubesheetThicknessEdit.HideControlWithEmptyNullValue = false;
            tubesheetThicknessEdit.IsDataRequired = false;
            tubesheetThicknessEdit.IsReadOnly = false;
            tubesheetThicknessEdit.Location = new System.Drawing.Point( 13, 195 );
            tubesheetThicknessEdit.Name = "tubesheetThicknessEdit";
            tubesheetThicknessEdit.NullValueText = "Required";
            tubesheetThicknessEdit.ShortCaptionText = null;
            tubesheetThicknessEdit.Size = new System.Drawing.Size( 353, 20 );
            tubesheetThicknessEdit.TabIndex = 5;
            tubesheetThicknessEdit.ToolTipText = "";
            tubesheetThicknessEdit.UomText = "";
            tubesheetThicknessEdit.UseDataAnnotations = false;
            // 
            // channelThicknessEdit
            // 
            channelThicknessEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )channelThicknessEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            channelThicknessEdit.CaptionText = "Channel thickness";
            channelThicknessEdit.CausesValidation = false;
            channelThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            channelThicknessEdit.Description = "The thickness of the channel cylinder adjacent to the tubesheet";
            channelThicknessEdit.DisplayName = "Channel thickness";
            channelThicknessEdit.EditorOffset = 170;
            channelThicknessEdit.EditorWidth = 100;
            channelThicknessEdit.FormatString = "###0.####";
            channelThicknessEdit.HideControlWithEmptyNullValue = false;
            channelThicknessEdit.IsDataRequired = false;
            channelThicknessEdit.IsReadOnly = false;
            channelThicknessEdit.Location = new System.Drawing.Point( 13, 221 );
            channelThicknessEdit.Name = "channelThicknessEdit";
            channelThicknessEdit.NullValueText = "";
            channelThicknessEdit.ShortCaptionText = null;
            channelThicknessEdit.Size = new System.Drawing.Size( 353, 20 );
            channelThicknessEdit.TabIndex = 7;
            channelThicknessEdit.ToolTipText = "";
            channelThicknessEdit.UomText = "";
            channelThicknessEdit.UseDataAnnotations = false;
            // 
            // shellThicknessEdit
            // 
            shellThicknessEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )shellThicknessEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            shellThicknessEdit.CaptionText = "Shell thickness";
            shellThicknessEdit.CausesValidation = false;
            shellThicknessEdit.DataAnnotationDisplayNameDisabled = true;
            shellThicknessEdit.Description = "The thickness of the shell cylinder welded to the tubesheet";
            shellThicknessEdit.DisplayName = "Shell thickness";
            shellThicknessEdit.EditorOffset = 170;
            shellThicknessEdit.EditorWidth = 100;
            shellThicknessEdit.FormatString = "###0.####";
            shellThicknessEdit.HideControlWithEmptyNullValue = false;
            shellThicknessEdit.IsDataRequired = false;
            shellThicknessEdit.IsReadOnly = false;
            shellThicknessEdit.Location = new System.Drawing.Point( 13, 247 );
            shellThicknessEdit.Name = "shellThicknessEdit";
            shellThicknessEdit.NullValueText = "";
            shellThicknessEdit.ShortCaptionText = null;
            shellThicknessEdit.Size = new System.Drawing.Size( 353, 20 );
            shellThicknessEdit.TabIndex = 8;
            shellThicknessEdit.ToolTipText = "";
            shellThicknessEdit.UomText = "";
            shellThicknessEdit.UseDataAnnotations = false;
            // 
            // tubeThicknessEdit
            // 
            tubeThicknessEdit.AllowUomSwitching = true;
            ( ( System.Windows.Forms.ContainerControl )tubeThicknessEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            tubeThicknessEdit.CaptionText = "Tube thickness";
            tubeThicknessEdit.CausesValidation = false;
            tubeThicknessEdit.Description = null;
            tubeThicknessEdit.DisplayName = null;
            tubeThicknessEdit.EditorOffset = 170;
            tubeThicknessEdit.EditorWidth = 100;
            tubeThicknessEdit.FormatString = "###0.####";
            tubeThicknessEdit.IsDataRequired = true;
            tubeThicknessEdit.IsReadOnly = false;
            tubeThicknessEdit.Location = new System.Drawing.Point( 12, 325 );
            tubeThicknessEdit.Name = "tubeThicknessEdit";
            tubeThicknessEdit.NullValueText = "Required";
            tubeThicknessEdit.ShortCaption = null;
            tubeThicknessEdit.Size = new System.Drawing.Size( 353, 20 );
            tubeThicknessEdit.TabIndex = 89;
            tubeThicknessEdit.ToolTipText = "Tube thickness before finning";
            tubeThicknessEdit.UomText = "";
            // 
            // tubeJointEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )tubeJointEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            tubeJointEdit.CaptionText = null;
            tubeJointEdit.CausesValidation = false;
            tubeJointEdit.Description = null;
            tubeJointEdit.DisplayName = null;
            tubeJointEdit.EditorOffset = 170;
            tubeJointEdit.EditorWidth = 180;
            tubeJointEdit.EvvotixValue = null;
            tubeJointEdit.IsDataRequired = false;
            tubeJointEdit.IsReadOnly = false;
            tubeJointEdit.Location = new System.Drawing.Point( 12, 351 );
            tubeJointEdit.Name = "tubeJointEdit";
            tubeJointEdit.NullValueText = "Required";
            tubeJointEdit.ShortCaptionText = null;
            tubeJointEdit.Size = new System.Drawing.Size( 360, 20 );
            tubeJointEdit.TabIndex = 90;
            tubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tubeJointEdit.ToolTipText = "";
            tubeJointEdit.UomText = "";
            // 
            // mockupTubeJointEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )mockupTubeJointEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            mockupTubeJointEdit.CaptionText = "Mockup tube joint";
            mockupTubeJointEdit.CausesValidation = false;
            mockupTubeJointEdit.EditorOffset = 170;
            mockupTubeJointEdit.EditorWidth = 100;
            mockupTubeJointEdit.IsDataRequired = false;
            mockupTubeJointEdit.IsReadOnly = false;
            mockupTubeJointEdit.Location = new System.Drawing.Point( 12, 377 );
            mockupTubeJointEdit.Name = "mockupTubeJointEdit";
            mockupTubeJointEdit.NullValueText = "Required";
            mockupTubeJointEdit.ShortCaptionText = null;
            mockupTubeJointEdit.Size = new System.Drawing.Size( 339, 20 );
            mockupTubeJointEdit.TabIndex = 93;
            mockupTubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            mockupTubeJointEdit.ToolTipText = "";
            // 
            // loadTestTubeJointEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )loadTestTubeJointEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            loadTestTubeJointEdit.CaptionText = "Load test tube joint";
            loadTestTubeJointEdit.CausesValidation = false;
            loadTestTubeJointEdit.EditorOffset = 170;
            loadTestTubeJointEdit.EditorWidth = 100;
            loadTestTubeJointEdit.IsDataRequired = false;
            loadTestTubeJointEdit.IsReadOnly = false;
            loadTestTubeJointEdit.Location = new System.Drawing.Point( 12, 403 );
            loadTestTubeJointEdit.Name = "loadTestTubeJointEdit";
            loadTestTubeJointEdit.NullValueText = "Required";
            loadTestTubeJointEdit.ShortCaptionText = null;
            loadTestTubeJointEdit.Size = new System.Drawing.Size( 339, 20 );
            loadTestTubeJointEdit.TabIndex = 92;
            loadTestTubeJointEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            loadTestTubeJointEdit.ToolTipText = "";
            // 
            // tubeHoleGrooveCountEdit
            // 
            ( ( System.Windows.Forms.ContainerControl )tubeHoleGrooveCountEdit ).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            tubeHoleGrooveCountEdit.CaptionText = "Tube hole grooves";
            tubeHoleGrooveCountEdit.CausesValidation = false;
            tubeHoleGrooveCountEdit.Description = null;
            tubeHoleGrooveCountEdit.DisplayName = null;
            tubeHoleGrooveCountEdit.EditorOffset = 170;
            tubeHoleGrooveCountEdit.EditorWidth = 100;
            tubeHoleGrooveCountEdit.EvvotixValue = null;
            tubeHoleGrooveCountEdit.IsDataRequired = false;
            tubeHoleGrooveCountEdit.IsReadOnly = false;
            tubeHoleGrooveCountEdit.Location = new System.Drawing.Point( 12, 429 );
            tubeHoleGrooveCountEdit.Name = "tubeHoleGrooveCountEdit";
            tubeHoleGrooveCountEdit.NullValueText = "Required";
            tubeHoleGrooveCountEdit.ShortCaptionText = null;
            tubeHoleGrooveCountEdit.Size = new System.Drawing.Size( 339, 20 );
            tubeHoleGrooveCountEdit.TabIndex = 91;
            tubeHoleGrooveCountEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tubeHoleGrooveCountEdit.ToolTipText = "";
            tubeHoleGrooveCountEdit.UomText = "";
            // 
            // helpPanel1
            // 
            helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            helpPanel1.Appearance.Options.UseBackColor = true;
            helpPanel1.AutoSize = true;
            helpPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            helpPanel1.Enabled = false;
            helpPanel1.HideSeparatorLineAtBottom = true;
            helpPanel1.HideSeparatorLineAtTop = false;
            helpPanel1.Location = new System.Drawing.Point( 0, 558 );
            helpPanel1.Name = "helpPanel1";
            helpPanel1.Padding = new System.Windows.Forms.Padding( 10 );
            helpPanel1.Size = new System.Drawing.Size( 736, 20 );
            helpPanel1.TabIndex = 15;
            // 
            // panelControl1
            // 
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point( 0, 40 );
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size( 736, 1 );
            panelControl1.TabIndex = 20;
            // 
            // TubesheetCodeCalcInputForm
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size( 736, 578 );
            Controls.Add( panelControl1 );
            Controls.Add( panelControl );
            Controls.Add( helpPanel1 );
            Controls.Add( barDockControlLeft );
            Controls.Add( barDockControlRight );
            Controls.Add( barDockControlBottom );
            Controls.Add( barDockControlTop );
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TubesheetCodeCalcInputForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Tubesheet Assembly";
            ( ( System.ComponentModel.ISupportInitialize )panelControl ).EndInit();
            panelControl.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )ignoreXsTubeLayout.Properties ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )barManager1 ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )panelControl1 ).EndInit();
            ResumeLayout( false );
            PerformLayout();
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
        private ValmeDor.Controls.MeasurableTextEdit kettleShellThickness;
        private ValmeDor.Controls.MeasurableTextEdit coneThicknessEdit;
    }
}
