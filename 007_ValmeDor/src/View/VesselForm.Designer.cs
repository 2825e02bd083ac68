using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Data;
using ValmeDor.ViewModels;
using DevExpress.XtraGrid.Columns;

namespace ValmeDor.View
{
	internal class VesselForm : ExchForm
	{
		private VesselViewModel _vesselViewModel;

		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox calculatedFlangeClassCBEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private MeasurableTextEdit pierHeightAboveGradeEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private NozzleInputControl nozzleInputControl2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
		private UnitlessComboBoxEdit bodyFlangeCodeEdit;
		private UnitlessComboBoxEdit bodyFlangeTypeEdit;
		private MyTextEdit designRemarkTB;
		private MyLabelControl label16;
		private MyLabelControl label38;
		public MyTextEdit costEscTB;
		private MyLabelControl label37;
		private DevExpress.XtraEditors.PanelControl weldingProcessGroup;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private UnitlessLookupEdit shellsideSeamWeldProcessEdit;
		private UnitlessLookupEdit shellsideNozzleWeldProcessEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
		private PipingInputControl pipingInputControl1;
		private UnitlessImageComboBoxEdit parallelPipingEdit;
		protected internal ExcelButton installationOptionsBtn2;
		protected internal MyLabelControl myLabelControl15;
		protected internal MyComboBoxEdit freightMethodCB;

		internal VesselForm(string exchId) : base(exchId)
		{
			InitializeComponent();

			SetupAndBindControls();
		}

		private void SetupAndBindControls()
		{

			if (ExchViewModel == null) return;
			_vesselViewModel = ExchViewModel as VesselViewModel;

			codeCalcPage2.Controls.AddWithDockStyleFill(new TubeCodeCalcControl(_vesselViewModel));
			codeCalcPage2.Text = CodeCalcReportNames.Tubes;
			codeCalcPage3.Controls.AddWithDockStyleFill(new CylinderCodeCalcControl(_vesselViewModel));
			codeCalcPage3.Text = CodeCalcReportNames.Cylinders;
			codeCalcPage4.Controls.AddWithDockStyleFill(new FlangeCodeCalcControl(_vesselViewModel));
			codeCalcPage4.Text = CodeCalcReportNames.Flanges;
			codeCalcPage5.Controls.AddWithDockStyleFill(new NozzleCodeCalcControl(_vesselViewModel));
			codeCalcPage5.Text = CodeCalcReportNames.Nozzles;

			if (_vesselViewModel.VesselTypeInput == VesselType.Column)
			{
				ColumnInputControl columnInputControl = new ColumnInputControl();
				columnInputControl.BindData(_vesselViewModel);
				exchInputPage.Controls.AddWithDockStyleFill(columnInputControl);

				ColumnInternalInputControl columnInternalInputControl = new ColumnInternalInputControl();
				columnInternalInputControl.BindControl(_vesselViewModel);
				bundleInputPage.Controls.AddWithDockStyleFill(columnInternalInputControl);
			}
			else
			{
				DrumInputControl drumInputControl = new DrumInputControl();
				drumInputControl.BindData(_vesselViewModel);
				exchInputPage.Controls.AddWithDockStyleFill(drumInputControl);
			}

			var vesselConditionControl = new VesselDesignConditionInputControl();
			vesselConditionControl.BindData(_vesselViewModel);
			designConditionInputPage.Controls.AddWithDockStyleFill(vesselConditionControl);

			var scheduleControl = new ScheduleControl();
			scheduleControl.BindControl(_vesselViewModel);
			schedulePage.Controls.AddWithDockStyleFill(scheduleControl);

			var materialControl = new CodeMaterialsControl();
			materialControl.BindControl(ExchViewModel);
			codeMaterialsPage.Controls.AddWithDockStyleFill(materialControl);

			freightMethodCB.SelectedValueChanged += (s, a) =>
			{
				waterSpanEdit.Enabled = ExchViewModel.Installation.FreightMethodInput != FreightType.Truck.Description();
			};

			Bind(freightMethodCB, ExchViewModel.Installation, "FreightMethodInput");

			// Ground and water, and water only, both joined FreightType.MarineVessel; listed once.
			freightMethodCB.Properties.Items.Add(FreightType.MarineVessel.Description());
			freightMethodCB.Properties.Items.Add(FreightType.Truck.Description());

			landSpanEdit.BindData("LandFreightSpanInput", "FreightSpanUom", ExchViewModel.Installation);
			waterSpanEdit.BindData("WaterFreightSpanInput", "FreightSpanUom", ExchViewModel.Installation);

			installationOptionsBtn2.Click += delegate(object sender, EventArgs args)
			{
				InstallationOptionsForm form = new InstallationOptionsForm(ExchViewModel.InstallationOptionsViewModel);
				form.ShowDialog(this);
			};
			bodyFlangeTypeEdit.SetItems(FlangeType.StandardFlange.Description(), FlangeType.LaplateFlange.Description(), FlangeType.LightwallDesign.Description());
			bodyFlangeTypeEdit.BindData("BodyFlangeType", ExchViewModel);
			bodyFlangeCodeEdit.SetItems(FlangeCode.Ansi.Description(), FlangeCode.AsmeB17.Description(), FlangeCode.En13445.Description());
			parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.SameInOutLocation);
			parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.SameInLocationDifferentOutLocation);
			parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.DifferentLocation);
			parallelPipingEdit.BindData("ParallelTrainPipingTypeInput", ExchViewModel);

			bodyFlangeCodeEdit.BindData("BodyFlangeCode", ExchViewModel);

			Bind(nitrogenBlanketEdit, ExchViewModel, "NitrogenBlanketed");

			weldingProcessGroup.Visible = Program.IsShellTubeShopModelingModuleActive;
			SetupFabricationProcessEdit(shellsideSeamWeldProcessEdit, "SeamWeldingProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
			SetupFabricationProcessEdit(shellsideNozzleWeldProcessEdit, "NozzleWeldingProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
			Bind(costEscTB, ExchViewModel, nameof(ExchViewModel.PurchasePriceEstimateEscalationPercentage));
			Bind(designRemarkTB, ExchViewModel, nameof(ExchViewModel.DesignRemarks));
			pierHeightAboveGradeEdit.BindData("HeightAboveGrade", nameof(VesselViewModel.PierHeightAboveGradeUom), ExchViewModel);

			nozzleInputControl2.BindControl(ExchViewModel);

			pipingInputControl1.BindControl(ExchViewModel);
		}




		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VesselForm));
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.calculatedFlangeClassCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pierHeightAboveGradeEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.nozzleInputControl2 = new ValmeDor.View.NozzleInputControl();
            this.bodyFlangeCodeEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.bodyFlangeTypeEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.designRemarkTB = new ValmeDor.Controls.MyTextEdit();
            this.label16 = new ValmeDor.Controls.MyLabelControl();
            this.label38 = new ValmeDor.Controls.MyLabelControl();
            this.costEscTB = new ValmeDor.Controls.MyTextEdit();
            this.label37 = new ValmeDor.Controls.MyLabelControl();
            this.weldingProcessGroup = new DevExpress.XtraEditors.PanelControl();
            this.fabProcessLabel = new DevExpress.XtraEditors.LabelControl();
            this.myLabelControl22 = new ValmeDor.Controls.MyLabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.shellsideSeamWeldProcessEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.shellsideNozzleWeldProcessEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.pipingInputControl1 = new PipingInputControl();
            this.myLabelControl6 = new ValmeDor.Controls.MyLabelControl();
            this.nitrogenBlanketEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.parallelPipingEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.installationOptionsBtn2 = new ValmeDor.Controls.ExcelButton();
            this.myLabelControl15 = new ValmeDor.Controls.MyLabelControl();
            this.freightMethodCB = new ValmeDor.Controls.MyComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.myLabelControl23 = new ValmeDor.Controls.MyLabelControl();
            this.waterSpanEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.landSpanEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl18 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl19 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl20 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl21 = new ValmeDor.Controls.MyLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.instCostSummaryPage.SuspendLayout();
            this.nozzlesInputPage.SuspendLayout();
            this.instCostInputPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exchPriceChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instCostChart)).BeginInit();
            this.optionsInputPage.SuspendLayout();
            this.designConditionInputPage.SuspendLayout();
            this.inputTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculatedFlangeClassCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designRemarkTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costEscTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weldingProcessGroup)).BeginInit();
            this.weldingProcessGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.freightMethodCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nitrogenBlanketEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fabricatonSummaryOutputPage
            // 
            this.fabricatonSummaryOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.fabricatonSummaryOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.fabricatonSummaryOutputPage.Size = new System.Drawing.Size(355, 730);
            // 
            // instCostSummaryPage
            // 
            this.instCostSummaryPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.instCostSummaryPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // exchInputPage
            // 
            this.exchInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.exchInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.exchInputPage.Size = new System.Drawing.Size(608, 730);
            // 
            // nozzlesInputPage
            // 
            this.nozzlesInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.nozzlesInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.nozzlesInputPage.Controls.Add(this.myLabelControl20);
            this.nozzlesInputPage.Controls.Add(this.nozzleInputControl2);
            this.nozzlesInputPage.Padding = new System.Windows.Forms.Padding(10);
            // 
            // instCostInputPage
            // 
            this.instCostInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.instCostInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.instCostInputPage.Controls.Add(this.pipingInputControl1);
            this.instCostInputPage.Controls.Add(this.panelControl1);
            this.instCostInputPage.PageVisible = false;
            // 
            // opCostInputPage
            // 
            this.opCostInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.opCostInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.opCostInputPage.PageVisible = false;
            // 
            // operCostPage
            // 
            this.operCostPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.operCostPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // msgPage
            // 
            this.msgPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.msgPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // billOfMaterialsPage
            // 
            this.billOfMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.billOfMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // activitiesPage
            // 
            this.activitiesPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.activitiesPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // noOutputPage
            // 
            this.noOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.noOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // fabricationCharOutputPage
            // 
            this.fabricationCharOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.fabricationCharOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // instCostChartPage
            // 
            this.instCostChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.instCostChartPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // exchPriceChart
            // 
            this.exchPriceChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.exchPriceChart.Legend.Name = "Default Legend";
            this.exchPriceChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.exchPriceChart.Padding.Bottom = 10;
            this.exchPriceChart.Padding.Left = 10;
            this.exchPriceChart.Padding.Right = 10;
            this.exchPriceChart.Padding.Top = 10;
            // 
            // instCostChart
            // 
            this.instCostChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.instCostChart.Legend.Name = "Default Legend";
            this.instCostChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.instCostChart.Padding.Bottom = 10;
            this.instCostChart.Padding.Left = 10;
            this.instCostChart.Padding.Right = 10;
            this.instCostChart.Padding.Top = 10;
            // 
            // bundleInputPage
            // 
            this.bundleInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.bundleInputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // optionsInputPage
            // 
            this.optionsInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.optionsInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.optionsInputPage.AutoScroll = true;
            this.optionsInputPage.Controls.Add(this.myLabelControl6);
            this.optionsInputPage.Controls.Add(this.nitrogenBlanketEdit);
            this.optionsInputPage.Controls.Add(this.myLabelControl18);
            this.optionsInputPage.Controls.Add(this.bodyFlangeCodeEdit);
            this.optionsInputPage.Controls.Add(this.bodyFlangeTypeEdit);
            this.optionsInputPage.Controls.Add(this.designRemarkTB);
            this.optionsInputPage.Controls.Add(this.label16);
            this.optionsInputPage.Controls.Add(this.label38);
            this.optionsInputPage.Controls.Add(this.costEscTB);
            this.optionsInputPage.Controls.Add(this.label37);
            // 
            // designConditionInputPage
            // 
            this.designConditionInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.designConditionInputPage.Appearance.PageClient.Options.UseBackColor = true;
            this.designConditionInputPage.Controls.Add(this.myLabelControl19);
            this.designConditionInputPage.Size = new System.Drawing.Size(608, 730);
            // 
            // codeCalcPage1
            // 
            this.codeCalcPage1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage1.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage2
            // 
            this.codeCalcPage2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage2.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // inputTabPage1
            // 
            this.inputTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.inputTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.inputTabPage1.Controls.Add(this.weldingProcessGroup);
            // 
            // schedulePage
            // 
            this.schedulePage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.schedulePage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage3
            // 
            this.codeCalcPage3.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage3.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage4
            // 
            this.codeCalcPage4.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage4.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage5
            // 
            this.codeCalcPage5.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage5.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // spreadsheetsPage
            // 
            this.spreadsheetsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.spreadsheetsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // installationDetailsTabPage
            // 
            this.installationDetailsTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.installationDetailsTabPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeMaterialsPage
            // 
            this.codeMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage6
            // 
            this.codeCalcPage6.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage6.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // emissionsOutputPage
            // 
            this.emissionsOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.emissionsOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // emissionsChartPage
            // 
            this.emissionsChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.emissionsChartPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // settingPlanPage
            // 
            this.settingPlanPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.settingPlanPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage7
            // 
            this.codeCalcPage7.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.codeCalcPage7.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // tubesInputTabPage
            // 
            this.tubesInputTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tubesInputTabPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Items.AddRange(new object[] {
            "Axial",
            "Radial"});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // calculatedFlangeClassCBEdit
            // 
            this.calculatedFlangeClassCBEdit.AutoHeight = false;
            this.calculatedFlangeClassCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calculatedFlangeClassCBEdit.Name = "calculatedFlangeClassCBEdit";
            this.calculatedFlangeClassCBEdit.ReadOnly = true;
            this.calculatedFlangeClassCBEdit.UseReadOnlyAppearance = false;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // pierHeightAboveGradeEdit
            // 
            this.pierHeightAboveGradeEdit.AllowUomSwitching = true;
            this.pierHeightAboveGradeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.pierHeightAboveGradeEdit.CaptionText = "Height above grade";
            this.pierHeightAboveGradeEdit.CausesValidation = false;
            this.pierHeightAboveGradeEdit.DataAnnotationDisplayNameDisabled = false;
            this.pierHeightAboveGradeEdit.Description = null;
            this.pierHeightAboveGradeEdit.DisplayName = null;
            this.pierHeightAboveGradeEdit.EditorOffset = 119;
            this.pierHeightAboveGradeEdit.EditorWidth = 100;
            this.pierHeightAboveGradeEdit.FormatString = "###0.####";
            this.pierHeightAboveGradeEdit.HideControlWithEmptyNullValue = false;
            this.pierHeightAboveGradeEdit.IsDataRequired = false;
            this.pierHeightAboveGradeEdit.IsReadOnly = false;
            this.pierHeightAboveGradeEdit.Location = new System.Drawing.Point(13, 41);
            this.pierHeightAboveGradeEdit.Name = "pierHeightAboveGradeEdit";
            this.pierHeightAboveGradeEdit.NullValueText = "Required";
            this.pierHeightAboveGradeEdit.Size = new System.Drawing.Size(239, 20);
            this.pierHeightAboveGradeEdit.TabIndex = 52;
            this.pierHeightAboveGradeEdit.ToolTipText = "";
            this.pierHeightAboveGradeEdit.UomText = "";
            this.pierHeightAboveGradeEdit.UseDataAnnotations = true;
            // 
            // nozzleInputControl2
            // 
            this.nozzleInputControl2.AutoSize = true;
            this.nozzleInputControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nozzleInputControl2.Location = new System.Drawing.Point(13, 41);
            this.nozzleInputControl2.Name = "nozzleInputControl2";
            this.nozzleInputControl2.NozzleSizeStandard = null;
            this.nozzleInputControl2.Size = new System.Drawing.Size(588, 203);
            this.nozzleInputControl2.TabIndex = 3;
            // 
            // bodyFlangeCodeEdit
            // 
            this.bodyFlangeCodeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bodyFlangeCodeEdit.CaptionText = "Body flange code";
            this.bodyFlangeCodeEdit.CausesValidation = false;
            this.bodyFlangeCodeEdit.Description = null;
            this.bodyFlangeCodeEdit.DisplayName = null;
            this.bodyFlangeCodeEdit.EditorOffset = 116;
            this.bodyFlangeCodeEdit.EditorWidth = 120;
            this.bodyFlangeCodeEdit.EvvotixValue = null;
            this.bodyFlangeCodeEdit.IsDataRequired = false;
            this.bodyFlangeCodeEdit.IsReadOnly = false;
            this.bodyFlangeCodeEdit.Location = new System.Drawing.Point(13, 90);
            this.bodyFlangeCodeEdit.Name = "bodyFlangeCodeEdit";
            this.bodyFlangeCodeEdit.NullValueText = "Required";
            this.bodyFlangeCodeEdit.Size = new System.Drawing.Size(296, 20);
            this.bodyFlangeCodeEdit.TabIndex = 7;
            this.bodyFlangeCodeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bodyFlangeCodeEdit.ToolTipText = "";
            this.bodyFlangeCodeEdit.UomText = "";
            // 
            // bodyFlangeTypeEdit
            // 
            this.bodyFlangeTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bodyFlangeTypeEdit.CaptionText = null;
            this.bodyFlangeTypeEdit.CausesValidation = false;
            this.bodyFlangeTypeEdit.Description = null;
            this.bodyFlangeTypeEdit.DisplayName = null;
            this.bodyFlangeTypeEdit.EditorOffset = 116;
            this.bodyFlangeTypeEdit.EditorWidth = 120;
            this.bodyFlangeTypeEdit.EvvotixValue = null;
            this.bodyFlangeTypeEdit.IsDataRequired = false;
            this.bodyFlangeTypeEdit.IsReadOnly = false;
            this.bodyFlangeTypeEdit.Location = new System.Drawing.Point(13, 64);
            this.bodyFlangeTypeEdit.Name = "bodyFlangeTypeEdit";
            this.bodyFlangeTypeEdit.NullValueText = "Required";
            this.bodyFlangeTypeEdit.Size = new System.Drawing.Size(296, 20);
            this.bodyFlangeTypeEdit.TabIndex = 6;
            this.bodyFlangeTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bodyFlangeTypeEdit.ToolTipText = "";
            this.bodyFlangeTypeEdit.UomText = "";
            // 
            // designRemarkTB
            // 
            this.designRemarkTB.EvvotixValue = null;
            this.designRemarkTB.Location = new System.Drawing.Point(129, 142);
            this.designRemarkTB.Name = "designRemarkTB";
            this.designRemarkTB.Size = new System.Drawing.Size(356, 20);
            this.designRemarkTB.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(13, 145);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Design remarks";
            this.label16.UseMnemonic = false;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(253, 119);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(11, 13);
            this.label38.TabIndex = 55;
            this.label38.Text = "%";
            this.label38.UseMnemonic = false;
            // 
            // costEscTB
            // 
            this.costEscTB.EvvotixValue = null;
            this.costEscTB.Location = new System.Drawing.Point(129, 116);
            this.costEscTB.Name = "costEscTB";
            this.costEscTB.Properties.DisplayFormat.FormatString = "0.###";
            this.costEscTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costEscTB.Properties.EditFormat.FormatString = "0.###";
            this.costEscTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costEscTB.Size = new System.Drawing.Size(120, 20);
            this.costEscTB.TabIndex = 8;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(13, 119);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(74, 13);
            this.label37.TabIndex = 54;
            this.label37.Text = "Price escalation";
            this.label37.UseMnemonic = false;
            // 
            // weldingProcessGroup
            // 
            this.weldingProcessGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.weldingProcessGroup.Controls.Add(this.fabProcessLabel);
            this.weldingProcessGroup.Controls.Add(this.myLabelControl22);
            this.weldingProcessGroup.Controls.Add(this.labelControl2);
            this.weldingProcessGroup.Controls.Add(this.labelControl1);
            this.weldingProcessGroup.Controls.Add(this.shellsideSeamWeldProcessEdit);
            this.weldingProcessGroup.Controls.Add(this.shellsideNozzleWeldProcessEdit);
            this.weldingProcessGroup.Location = new System.Drawing.Point(0, 0);
            this.weldingProcessGroup.Name = "weldingProcessGroup";
            this.weldingProcessGroup.Size = new System.Drawing.Size(515, 308);
            this.weldingProcessGroup.TabIndex = 102;
            // 
            // fabProcessLabel
            // 
            this.fabProcessLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.fabProcessLabel.Appearance.Options.UseForeColor = true;
            this.fabProcessLabel.Location = new System.Drawing.Point(13, 38);
            this.fabProcessLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 6);
            this.fabProcessLabel.Name = "fabProcessLabel";
            this.fabProcessLabel.Size = new System.Drawing.Size(436, 13);
            this.fabProcessLabel.TabIndex = 125;
            this.fabProcessLabel.Text = "These settings are for shell and tube fabricators to customize the labor estimati" +
    "on methods";
            // 
            // myLabelControl22
            // 
            this.myLabelControl22.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl22.Appearance.Options.UseFont = true;
            this.myLabelControl22.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl22.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl22.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearancePressed.Options.UseFont = true;
            this.myLabelControl22.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl22.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl22.Name = "myLabelControl22";
            this.myLabelControl22.Size = new System.Drawing.Size(123, 13);
            this.myLabelControl22.TabIndex = 124;
            this.myLabelControl22.Text = "Fabrication Processes";
            this.myLabelControl22.UseMnemonic = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl2.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl2.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(270, 82);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 106;
            this.labelControl2.Text = "Nozzles";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl1.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl1.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(115, 82);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "Seams";
            // 
            // shellsideSeamWeldProcessEdit
            // 
            this.shellsideSeamWeldProcessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellsideSeamWeldProcessEdit.CaptionText = "Shell Welding";
            this.shellsideSeamWeldProcessEdit.CausesValidation = false;
            this.shellsideSeamWeldProcessEdit.DataSource = null;
            this.shellsideSeamWeldProcessEdit.Description = null;
            this.shellsideSeamWeldProcessEdit.DisplayName = null;
            this.shellsideSeamWeldProcessEdit.EditorOffset = 90;
            this.shellsideSeamWeldProcessEdit.EditorWidth = 140;
            this.shellsideSeamWeldProcessEdit.IsDataRequired = false;
            this.shellsideSeamWeldProcessEdit.IsReadOnly = false;
            this.shellsideSeamWeldProcessEdit.Location = new System.Drawing.Point(13, 98);
            this.shellsideSeamWeldProcessEdit.Name = "shellsideSeamWeldProcessEdit";
            this.shellsideSeamWeldProcessEdit.NullValueText = "";
            this.shellsideSeamWeldProcessEdit.Size = new System.Drawing.Size(233, 20);
            this.shellsideSeamWeldProcessEdit.TabIndex = 104;
            this.shellsideSeamWeldProcessEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideSeamWeldProcessEdit.ToolTipText = "";
            this.shellsideSeamWeldProcessEdit.UomConverter = null;
            // 
            // shellsideNozzleWeldProcessEdit
            // 
            this.shellsideNozzleWeldProcessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellsideNozzleWeldProcessEdit.CaptionText = null;
            this.shellsideNozzleWeldProcessEdit.CausesValidation = false;
            this.shellsideNozzleWeldProcessEdit.DataSource = null;
            this.shellsideNozzleWeldProcessEdit.Description = null;
            this.shellsideNozzleWeldProcessEdit.DisplayName = null;
            this.shellsideNozzleWeldProcessEdit.EditorOffset = 0;
            this.shellsideNozzleWeldProcessEdit.EditorWidth = 140;
            this.shellsideNozzleWeldProcessEdit.IsDataRequired = false;
            this.shellsideNozzleWeldProcessEdit.IsReadOnly = false;
            this.shellsideNozzleWeldProcessEdit.Location = new System.Drawing.Point(252, 98);
            this.shellsideNozzleWeldProcessEdit.Name = "shellsideNozzleWeldProcessEdit";
            this.shellsideNozzleWeldProcessEdit.NullValueText = "";
            this.shellsideNozzleWeldProcessEdit.Size = new System.Drawing.Size(200, 20);
            this.shellsideNozzleWeldProcessEdit.TabIndex = 101;
            this.shellsideNozzleWeldProcessEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideNozzleWeldProcessEdit.ToolTipText = "";
            this.shellsideNozzleWeldProcessEdit.UomConverter = null;
            // 
            // pipingInputControl1
            // 
            this.pipingInputControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pipingInputControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pipingInputControl1.Location = new System.Drawing.Point(0, 177);
            this.pipingInputControl1.Name = "pipingInputControl1";
            this.pipingInputControl1.Padding = new System.Windows.Forms.Padding(10);
            this.pipingInputControl1.PipelineLengthStandard = null;
            this.pipingInputControl1.PipelineSizeStandard = null;
            this.pipingInputControl1.Size = new System.Drawing.Size(608, 353);
            this.pipingInputControl1.TabIndex = 53;
            // 
            // myLabelControl6
            // 
            this.myLabelControl6.Location = new System.Drawing.Point(13, 41);
            this.myLabelControl6.Name = "myLabelControl6";
            this.myLabelControl6.Size = new System.Drawing.Size(79, 13);
            this.myLabelControl6.TabIndex = 109;
            this.myLabelControl6.Text = "Nitrogen blanket";
            this.myLabelControl6.UseMnemonic = false;
            // 
            // nitrogenBlanketEdit
            // 
            this.nitrogenBlanketEdit.EvvotixValue = null;
            this.nitrogenBlanketEdit.Location = new System.Drawing.Point(129, 38);
            this.nitrogenBlanketEdit.MaxValue = null;
            this.nitrogenBlanketEdit.MinValue = null;
            this.nitrogenBlanketEdit.Name = "nitrogenBlanketEdit";
            this.nitrogenBlanketEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nitrogenBlanketEdit.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.nitrogenBlanketEdit.Properties.NullValuePrompt = "Required";
            this.nitrogenBlanketEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.nitrogenBlanketEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.nitrogenBlanketEdit.Size = new System.Drawing.Size(120, 20);
            this.nitrogenBlanketEdit.TabIndex = 4;
            // 
            // parallelPipingEdit
            // 
            this.parallelPipingEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.parallelPipingEdit.CaptionText = null;
            this.parallelPipingEdit.CausesValidation = false;
            this.parallelPipingEdit.EditorOffset = 119;
            this.parallelPipingEdit.EditorWidth = 210;
            this.parallelPipingEdit.IsDataRequired = false;
            this.parallelPipingEdit.IsReadOnly = false;
            this.parallelPipingEdit.Location = new System.Drawing.Point(13, 67);
            this.parallelPipingEdit.Name = "parallelPipingEdit";
            this.parallelPipingEdit.NullValueText = "Required";
            this.parallelPipingEdit.Size = new System.Drawing.Size(399, 20);
            this.parallelPipingEdit.TabIndex = 69;
            this.parallelPipingEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.parallelPipingEdit.ToolTipText = "";
            // 
            // installationOptionsBtn2
            // 
            this.installationOptionsBtn2.Location = new System.Drawing.Point(13, 119);
            this.installationOptionsBtn2.Name = "installationOptionsBtn2";
            this.installationOptionsBtn2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.installationOptionsBtn2.Size = new System.Drawing.Size(159, 23);
            this.installationOptionsBtn2.TabIndex = 73;
            this.installationOptionsBtn2.Text = "Installation Options...";
            // 
            // myLabelControl15
            // 
            this.myLabelControl15.Location = new System.Drawing.Point(13, 96);
            this.myLabelControl15.Name = "myLabelControl15";
            this.myLabelControl15.Size = new System.Drawing.Size(65, 13);
            this.myLabelControl15.TabIndex = 72;
            this.myLabelControl15.Text = "Vessel freight";
            this.myLabelControl15.UseMnemonic = false;
            // 
            // freightMethodCB
            // 
            this.freightMethodCB.EvvotixValue = null;
            this.freightMethodCB.Location = new System.Drawing.Point(132, 93);
            this.freightMethodCB.MaxValue = null;
            this.freightMethodCB.MinValue = null;
            this.freightMethodCB.Name = "freightMethodCB";
            this.freightMethodCB.Properties.AllowFocused = false;
            this.freightMethodCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.freightMethodCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.freightMethodCB.Size = new System.Drawing.Size(100, 20);
            this.freightMethodCB.TabIndex = 71;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.myLabelControl23);
            this.panelControl1.Controls.Add(this.waterSpanEdit);
            this.panelControl1.Controls.Add(this.landSpanEdit);
            this.panelControl1.Controls.Add(this.installationOptionsBtn2);
            this.panelControl1.Controls.Add(this.myLabelControl15);
            this.panelControl1.Controls.Add(this.freightMethodCB);
            this.panelControl1.Controls.Add(this.pierHeightAboveGradeEdit);
            this.panelControl1.Controls.Add(this.parallelPipingEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(608, 177);
            this.panelControl1.TabIndex = 74;
            // 
            // myLabelControl23
            // 
            this.myLabelControl23.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl23.Appearance.Options.UseFont = true;
            this.myLabelControl23.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl23.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl23.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl23.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl23.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl23.AppearancePressed.Options.UseFont = true;
            this.myLabelControl23.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl23.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl23.Name = "myLabelControl23";
            this.myLabelControl23.Size = new System.Drawing.Size(65, 13);
            this.myLabelControl23.TabIndex = 99;
            this.myLabelControl23.Text = "Installation";
            this.myLabelControl23.UseMnemonic = false;
            // 
            // waterSpanEdit
            // 
            this.waterSpanEdit.AllowUomSwitching = true;
            this.waterSpanEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.waterSpanEdit.CaptionText = "Water span";
            this.waterSpanEdit.CausesValidation = false;
            this.waterSpanEdit.DataAnnotationDisplayNameDisabled = false;
            this.waterSpanEdit.Description = null;
            this.waterSpanEdit.DisplayName = null;
            this.waterSpanEdit.EditorOffset = 60;
            this.waterSpanEdit.EditorWidth = 70;
            this.waterSpanEdit.FormatString = "###0.####";
            this.waterSpanEdit.HideControlWithEmptyNullValue = false;
            this.waterSpanEdit.IsDataRequired = false;
            this.waterSpanEdit.IsReadOnly = false;
            this.waterSpanEdit.Location = new System.Drawing.Point(426, 93);
            this.waterSpanEdit.Name = "waterSpanEdit";
            this.waterSpanEdit.NullValueText = "Required";
            this.waterSpanEdit.Size = new System.Drawing.Size(162, 20);
            this.waterSpanEdit.TabIndex = 75;
            this.waterSpanEdit.ToolTipText = "";
            this.waterSpanEdit.UomText = "";
            this.waterSpanEdit.UseDataAnnotations = true;
            // 
            // landSpanEdit
            // 
            this.landSpanEdit.AllowUomSwitching = true;
            this.landSpanEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.landSpanEdit.CaptionText = "Land span";
            this.landSpanEdit.CausesValidation = false;
            this.landSpanEdit.DataAnnotationDisplayNameDisabled = false;
            this.landSpanEdit.Description = null;
            this.landSpanEdit.DisplayName = null;
            this.landSpanEdit.EditorOffset = 53;
            this.landSpanEdit.EditorWidth = 70;
            this.landSpanEdit.FormatString = "###0.####";
            this.landSpanEdit.HideControlWithEmptyNullValue = false;
            this.landSpanEdit.IsDataRequired = false;
            this.landSpanEdit.IsReadOnly = false;
            this.landSpanEdit.Location = new System.Drawing.Point(258, 93);
            this.landSpanEdit.Name = "landSpanEdit";
            this.landSpanEdit.NullValueText = "Required";
            this.landSpanEdit.Size = new System.Drawing.Size(162, 20);
            this.landSpanEdit.TabIndex = 74;
            this.landSpanEdit.ToolTipText = "";
            this.landSpanEdit.UomText = "";
            this.landSpanEdit.UseDataAnnotations = true;
            // 
            // myLabelControl18
            // 
            this.myLabelControl18.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.Appearance.Options.UseFont = true;
            this.myLabelControl18.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl18.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl18.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearancePressed.Options.UseFont = true;
            this.myLabelControl18.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl18.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl18.Name = "myLabelControl18";
            this.myLabelControl18.Size = new System.Drawing.Size(43, 13);
            this.myLabelControl18.TabIndex = 99;
            this.myLabelControl18.Text = "Options";
            this.myLabelControl18.UseMnemonic = false;
            // 
            // myLabelControl19
            // 
            this.myLabelControl19.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.Appearance.Options.UseFont = true;
            this.myLabelControl19.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl19.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl19.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearancePressed.Options.UseFont = true;
            this.myLabelControl19.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl19.Margin = new System.Windows.Forms.Padding(10, 12, 3, 12);
            this.myLabelControl19.Name = "myLabelControl19";
            this.myLabelControl19.Size = new System.Drawing.Size(100, 13);
            this.myLabelControl19.TabIndex = 106;
            this.myLabelControl19.Text = "Design Conditions";
            this.myLabelControl19.UseMnemonic = false;
            // 
            // myLabelControl20
            // 
            this.myLabelControl20.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.Appearance.Options.UseFont = true;
            this.myLabelControl20.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl20.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl20.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearancePressed.Options.UseFont = true;
            this.myLabelControl20.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl20.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl20.Name = "myLabelControl20";
            this.myLabelControl20.Size = new System.Drawing.Size(42, 13);
            this.myLabelControl20.TabIndex = 99;
            this.myLabelControl20.Text = "Nozzles";
            this.myLabelControl20.UseMnemonic = false;
            // 
            // myLabelControl21
            // 
            this.myLabelControl21.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.Appearance.Options.UseFont = true;
            this.myLabelControl21.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl21.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl21.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearancePressed.Options.UseFont = true;
            this.myLabelControl21.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl21.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl21.Name = "myLabelControl21";
            this.myLabelControl21.Size = new System.Drawing.Size(65, 13);
            this.myLabelControl21.TabIndex = 123;
            this.myLabelControl21.Text = "Installation";
            this.myLabelControl21.UseMnemonic = false;
            // 
            // VesselForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 895);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InstCostInputVisible = false;
            this.Location = new System.Drawing.Point(5, 92);
            this.Name = "VesselForm";
            this.OpCostInputVisible = false;
            this.ShowIcon = true;
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.instCostSummaryPage.ResumeLayout(false);
            this.nozzlesInputPage.ResumeLayout(false);
            this.nozzlesInputPage.PerformLayout();
            this.instCostInputPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exchPriceChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instCostChart)).EndInit();
            this.optionsInputPage.ResumeLayout(false);
            this.optionsInputPage.PerformLayout();
            this.designConditionInputPage.ResumeLayout(false);
            this.designConditionInputPage.PerformLayout();
            this.inputTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculatedFlangeClassCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designRemarkTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costEscTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weldingProcessGroup)).EndInit();
            this.weldingProcessGroup.ResumeLayout(false);
            this.weldingProcessGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.freightMethodCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nitrogenBlanketEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private PanelControl panelControl1;
		private MeasurableTextEdit landSpanEdit;
		private MeasurableTextEdit waterSpanEdit;
		private MyLabelControl myLabelControl18;
		private MyLabelControl myLabelControl19;
		private MyLabelControl myLabelControl20;
		private MyLabelControl myLabelControl21;
		private MyLabelControl myLabelControl22;
		private MyLabelControl myLabelControl23;
		private LabelControl fabProcessLabel;
		private MyLabelControl myLabelControl6;
		public MyComboBoxEdit nitrogenBlanketEdit;
	}
}
