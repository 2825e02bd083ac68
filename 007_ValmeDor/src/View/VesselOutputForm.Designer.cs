using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid.Rows;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors.Repository;

namespace ValmeDor.View
{
    partial class VesselOutputForm
    {
        /// <summary>
        /// Designer-Variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraVerticalGrid.VGridControl dataVGridControl;
        private BindingSource vesselBindingSource;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit2;
        private EditorRow rowHeliumLeakTest;
        private EditorRow rowSeriesParallel;
        private EditorRow rowShellAndKettleDiam;
        private EditorRow rowShellDesignConditions;
        private EditorRow rowMatShellWithClad;
        private EditorRow rowChanShellCorAllow;
        private EditorRow rowPierHeightAboveGrade;
        private EditorRow rowShellLaborPrice;
        private EditorRow rowShellMaterialPrice;
        private EditorRow rowShellPrice;
        private EditorRow rowMiscLaborPrice;
        private EditorRow rowMiscMaterialPrice;
        private EditorRow rowMiscPrice;
        private EditorRow rowSize;
        private EditorRow rowHeatTreatment;
        private EditorRow rowNozzleSummary;
        private EditorRow rowBootDomeSummary;
        private EditorRow rowPricePerEmptyWeight;
        private EditorRow rowEmptyWtPerShell;
        private EditorRow rowEmptyWtTotal;
        private EditorRow rowHydrotestWtPerShell;
        private EditorRow rowHydrotestWtTotal;
        private EditorRow rowItem;
        private EditorRow rowService;
        private EditorRow rowOption;
        private EditorRow rowFabricationScope;
        private EditorRow rowMaterialDatabaseDescription;
        private EditorRow rowShopLocation;
        private EditorRow rowShopConfigurationDescription;
        private EditorRow rowShopLaborRate;
        private EditorRow rowShopMaterialFactors;
        private EditorRow rowMatTubeWithForm;
        private EditorRow rowTubeLength;
        private EditorRow rowTubeOutsideDiameter;
        private EditorRow rowTubeType;
        private EditorRow rowTubeThickness;
        private EditorRow rowTubeJointType;
        private EditorRow rowTubeCountPerBundle;
        private EditorRow rowTubePitch;
        private EditorRow rowCostAdder;
        private EditorRow rowBareGrossAreaPerUnit;
        private EditorRow rowPricePurchTotal;
        private EditorRow rowUnitQuotedPrice;
        private EditorRow rowUnitPurchasePriceError;
        private EditorRow rowPricePurchTotal2;
        private EditorRow rowPricePerSurfaceArea;
        private EditorRow rowPricePerExch;
        private EditorRow rowOperatingCost;
        private EditorRow rowInstallationCost;
        private EditorRow rowOperatingCostTotal;
        private EditorRow rowInstallationCostTotal;
        private EditorRow rowTotalCost;
        private EditorRow rowTotal_CO2e;
        private EditorRow rowFabrication_CO2e;
        private EditorRow rowInstallation_CO2e;
        private EditorRow rowOperating_CO2e;
        private EditorRow rowRemarks;
        private EditorRow rowXchangerSuiteFile;
        private EditorRow rowTubePricePerLength;
        private EditorRow rowTubeQuantityPerExch;
        private EditorRow rowTubeQuantityPerUnit;
        private EditorRow rowTubePricePerExch;
        private EditorRow rowTubePricePerUnit;
        private EditorRow rowTubeInsertPricePerExch;
        private EditorRow rowTubeInsertPricePerUnit;
        private EditorRow rowPlantLocation;
        private EditorRow rowPriceFreight;
        private EditorRow rowPriceEquipmentSetting;
        private EditorRow rowPriceFoundAndSteel;
        private EditorRow rowPricePiping;
        private EditorRow rowPriceInstruments;
        private EditorRow rowPriceInsulationAndPaint;
        private EditorRow rowPriceEngineering;
        private EditorRow rowPriceConstOverhead;
        private EditorRow rowPriceInsTaxes;
        private EditorRow rowPriceContingency;
        private EditorRow rowPriceContractorFee;
        private EditorRow rowMtdHtri;
        private EditorRow rowU_ActualHtri;
        private EditorRow rowU_RequiredHtri;
        private EditorRow rowOverDesignHtri;
        private EditorRow rowTubesideFlowRate;
        private EditorRow rowTubesideProcessTemperatures;
        private EditorRow rowTubesidePressDrop;
        private EditorRow rowTubesideFrictionFactorMultiplier;
        private EditorRow rowTubesideFoulingFactHtri;
        private EditorRow rowTubesideVelocityMidpoint;
        private EditorRow rowDutyHtri;
        private EditorRow rowUserEvents;
        private EditorRow rowLossEvents;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dataVGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.vesselBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.repositoryItemColorPickEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.rowHeliumLeakTest = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSeriesParallel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellAndKettleDiam = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellDesignConditions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatShellWithClad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanShellCorAllow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPierHeightAboveGrade = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeatTreatment = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNozzleSummary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBootDomeSummary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePerEmptyWeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmptyWtPerShell = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmptyWtTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHydrotestWtPerShell = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHydrotestWtTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowItem = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowService = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOption = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFabricationScope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMaterialDatabaseDescription = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShopLocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShopConfigurationDescription = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShopLaborRate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShopMaterialFactors = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatTubeWithForm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeLength = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeOutsideDiameter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeThickness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeJointType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeCountPerBundle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubePitch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCostAdder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBareGrossAreaPerUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePurchTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnitQuotedPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnitPurchasePriceError = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePurchTotal2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePerSurfaceArea = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePerExch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperatingCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInstallationCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperatingCostTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInstallationCostTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotal_CO2e = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFabrication_CO2e = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInstallation_CO2e = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOperating_CO2e = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRemarks = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowXchangerSuiteFile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubePricePerLength = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeQuantityPerExch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeQuantityPerUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubePricePerExch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubePricePerUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeInsertPricePerExch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeInsertPricePerUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPlantLocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceFreight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceEquipmentSetting = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceFoundAndSteel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePiping = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceInstruments = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceInsulationAndPaint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceEngineering = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceConstOverhead = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceInsTaxes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceContingency = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceContractorFee = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMtdHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowU_ActualHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowU_RequiredHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOverDesignHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideFlowRate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideProcessTemperatures = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesidePressDrop = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideFrictionFactorMultiplier = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideFoulingFactHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideVelocityMidpoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDutyHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUserEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLossEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // ExchCategoryRow
            // 
            this.ExchCategoryRow.Properties.Caption = "Heat Exchanger";
            // 
            // PurchasePriceRow
            // 
            this.PurchasePriceRow.Properties.Caption = "Purchase Price";
            // 
            // MaterialCategoryRow
            // 
            this.MaterialCategoryRow.Properties.Caption = "Materials";
            // 
            // DesignCondCategoryRow
            // 
            this.DesignCondCategoryRow.Properties.Caption = "Design Conditions";
            // 
            // PurchasePriceDetailsRow
            // 
            this.PurchasePriceDetailsRow.Properties.Caption = "Purchase Price Details";
            // 
            // ExchRawMaterialsRow
            // 
            this.ExchRawMaterialsRow.Properties.Caption = "Heat Exchanger Unfinished Materials";
            // 
            // PricesCategoryRow
            // 
            this.PricesCategoryRow.Properties.Caption = "Total Prices";
            // 
            // EmissionsCategoryRow
            // 
            this.EmissionsCategoryRow.Properties.Caption = "Greenhouse Gas Emissions";
            // 
            // BundleCategoryRow
            // 
            this.BundleCategoryRow.Properties.Caption = "Bundle";
            // 
            // NozzleCategoryRow
            // 
            this.NozzleCategoryRow.Properties.Caption = "Nozzles";
            // 
            // InstallCategoryRow
            // 
            this.InstallCategoryRow.Properties.Caption = "Installation";
            // 
            // InstallCostCategoryRow
            // 
            this.InstallCostCategoryRow.Properties.Caption = "Installation Cost";
            // 
            // XchangerSuiteFileRow
            // 
            this.XchangerSuiteFileRow.Properties.Caption = "Xchanger Suite Rating";
            // 
            // OperationsCategoryRow
            // 
            this.OperationsCategoryRow.Properties.Caption = "Operations and Maintenance";
            // 
            // ShearStressRow
            // 
            this.ShearStressRow.Properties.Caption = "Shear Stress at Tube Wall";
            // 
            // TubeTemperaturesRow
            // 
            this.TubeTemperaturesRow.Properties.Caption = "Tube Wall Temperatures";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.dataVGridControl);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(0);
            this.splitContainerControl1.Size = new System.Drawing.Size(825, 459);
            this.splitContainerControl1.SplitterPosition = 242;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // dataVGridControl
            // 
            this.dataVGridControl.DataSource = this.vesselBindingSource;
            this.dataVGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataVGridControl.Location = new System.Drawing.Point(0, 0);
            this.dataVGridControl.Name = "dataVGridControl";
            this.dataVGridControl.OptionsBehavior.Editable = false;
            this.dataVGridControl.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.dataVGridControl.OptionsView.AutoScaleBands = true;
            this.dataVGridControl.RecordWidth = 180;
            this.dataVGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.dataVGridControl.RowHeaderWidth = 280;
            this.dataVGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowHeliumLeakTest,
            this.rowSeriesParallel,
            this.rowShellAndKettleDiam,
            this.rowShellDesignConditions,
            this.rowMatShellWithClad,
            this.rowChanShellCorAllow,
            this.rowPierHeightAboveGrade,
            this.rowShellLaborPrice,
            this.rowShellMaterialPrice,
            this.rowShellPrice,
            this.rowMiscLaborPrice,
            this.rowMiscMaterialPrice,
            this.rowMiscPrice,
            this.rowSize,
            this.rowHeatTreatment,
            this.rowNozzleSummary,
            this.rowBootDomeSummary,
            this.rowPricePerEmptyWeight,
            this.rowEmptyWtPerShell,
            this.rowEmptyWtTotal,
            this.rowHydrotestWtPerShell,
            this.rowHydrotestWtTotal,
            this.rowItem,
            this.rowService,
            this.rowOption,
            this.rowFabricationScope,
            this.rowMaterialDatabaseDescription,
            this.rowShopLocation,
            this.rowShopConfigurationDescription,
            this.rowShopLaborRate,
            this.rowShopMaterialFactors,
            this.rowMatTubeWithForm,
            this.rowTubeLength,
            this.rowTubeOutsideDiameter,
            this.rowTubeType,
            this.rowTubeThickness,
            this.rowTubeJointType,
            this.rowTubeCountPerBundle,
            this.rowTubePitch,
            this.rowCostAdder,
            this.rowBareGrossAreaPerUnit,
            this.rowPricePurchTotal,
            this.rowUnitQuotedPrice,
            this.rowUnitPurchasePriceError,
            this.rowPricePurchTotal2,
            this.rowPricePerSurfaceArea,
            this.rowPricePerExch,
            this.rowOperatingCost,
            this.rowInstallationCost,
            this.rowOperatingCostTotal,
            this.rowInstallationCostTotal,
            this.rowTotalCost,
            this.rowTotal_CO2e,
            this.rowFabrication_CO2e,
            this.rowInstallation_CO2e,
            this.rowOperating_CO2e,
            this.rowRemarks,
            this.rowXchangerSuiteFile,
            this.rowTubePricePerLength,
            this.rowTubeQuantityPerExch,
            this.rowTubeQuantityPerUnit,
            this.rowTubePricePerExch,
            this.rowTubePricePerUnit,
            this.rowTubeInsertPricePerExch,
            this.rowTubeInsertPricePerUnit,
            this.rowPlantLocation,
            this.rowPriceFreight,
            this.rowPriceEquipmentSetting,
            this.rowPriceFoundAndSteel,
            this.rowPricePiping,
            this.rowPriceInstruments,
            this.rowPriceInsulationAndPaint,
            this.rowPriceEngineering,
            this.rowPriceConstOverhead,
            this.rowPriceInsTaxes,
            this.rowPriceContingency,
            this.rowPriceContractorFee,
            this.rowMtdHtri,
            this.rowU_ActualHtri,
            this.rowU_RequiredHtri,
            this.rowOverDesignHtri,
            this.rowTubesideFlowRate,
            this.rowTubesideProcessTemperatures,
            this.rowTubesidePressDrop,
            this.rowTubesideFrictionFactorMultiplier,
            this.rowTubesideFoulingFactHtri,
            this.rowTubesideVelocityMidpoint,
            this.rowDutyHtri,
            this.rowUserEvents,
            this.rowLossEvents});
            this.dataVGridControl.Size = new System.Drawing.Size(578, 459);
            this.dataVGridControl.TabIndex = 0;
            // 
            // vesselBindingSource
            // 
            this.vesselBindingSource.DataSource = typeof(ValmeDor.ViewModels.VesselOutputViewModel);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutoHeight = false;
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // repositoryItemColorPickEdit2
            // 
            this.repositoryItemColorPickEdit2.AutoHeight = false;
            this.repositoryItemColorPickEdit2.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit2.Name = "repositoryItemColorPickEdit2";
            // 
            // rowHeliumLeakTest
            // 
            this.rowHeliumLeakTest.Name = "rowHeliumLeakTest";
            this.rowHeliumLeakTest.Properties.Caption = "Helium Leak Test";
            this.rowHeliumLeakTest.Properties.FieldName = "HeliumLeakTest";
            // 
            // rowSeriesParallel
            // 
            this.rowSeriesParallel.Name = "rowSeriesParallel";
            this.rowSeriesParallel.Properties.Caption = "Connected";
            this.rowSeriesParallel.Properties.FieldName = "SeriesParallel";
            // 
            // rowShellAndKettleDiam
            // 
            this.rowShellAndKettleDiam.Name = "rowShellAndKettleDiam";
            this.rowShellAndKettleDiam.Properties.Caption = "Shell Diameter";
            this.rowShellAndKettleDiam.Properties.FieldName = "ShellAndKettleDiam";
            // 
            // rowShellDesignConditions
            // 
            this.rowShellDesignConditions.Name = "rowShellDesignConditions";
            this.rowShellDesignConditions.Properties.Caption = "Shellside";
            this.rowShellDesignConditions.Properties.FieldName = "ShellDesignConditions";
            // 
            // rowMatShellWithClad
            // 
            this.rowMatShellWithClad.Name = "rowMatShellWithClad";
            this.rowMatShellWithClad.Properties.Caption = "Shell";
            this.rowMatShellWithClad.Properties.FieldName = "MatShellWithClad";
            // 
            // rowChanShellCorAllow
            // 
            this.rowChanShellCorAllow.Name = "rowChanShellCorAllow";
            this.rowChanShellCorAllow.Properties.Caption = "Corrosion Allowance";
            this.rowChanShellCorAllow.Properties.FieldName = "ChanShellCorAllow";
            // 
            // rowPierHeightAboveGrade
            // 
            this.rowPierHeightAboveGrade.Name = "rowPierHeightAboveGrade";
            this.rowPierHeightAboveGrade.Properties.Caption = "Height Above Grade";
            this.rowPierHeightAboveGrade.Properties.FieldName = "PierHeightAboveGrade";
            // 
            // rowShellLaborPrice
            // 
            this.rowShellLaborPrice.Name = "rowShellLaborPrice";
            this.rowShellLaborPrice.Properties.Caption = "Shell Labor";
            this.rowShellLaborPrice.Properties.FieldName = "ShellLaborPrice";
            // 
            // rowShellMaterialPrice
            // 
            this.rowShellMaterialPrice.Name = "rowShellMaterialPrice";
            this.rowShellMaterialPrice.Properties.Caption = "Shell Material";
            this.rowShellMaterialPrice.Properties.FieldName = "ShellMaterialPrice";
            // 
            // rowShellPrice
            // 
            this.rowShellPrice.Name = "rowShellPrice";
            this.rowShellPrice.Properties.Caption = "Shell Total";
            this.rowShellPrice.Properties.FieldName = "ShellPrice";
            // 
            // rowMiscLaborPrice
            // 
            this.rowMiscLaborPrice.Name = "rowMiscLaborPrice";
            this.rowMiscLaborPrice.Properties.Caption = "Misc. Labor";
            this.rowMiscLaborPrice.Properties.FieldName = "MiscLaborPrice";
            // 
            // rowMiscMaterialPrice
            // 
            this.rowMiscMaterialPrice.Name = "rowMiscMaterialPrice";
            this.rowMiscMaterialPrice.Properties.Caption = "Misc. Material";
            this.rowMiscMaterialPrice.Properties.FieldName = "MiscMaterialPrice";
            // 
            // rowMiscPrice
            // 
            this.rowMiscPrice.Name = "rowMiscPrice";
            this.rowMiscPrice.Properties.Caption = "Misc. Total";
            this.rowMiscPrice.Properties.FieldName = "MiscPrice";
            // 
            // rowSize
            // 
            this.rowSize.Name = "rowSize";
            this.rowSize.Properties.Caption = "Size";
            this.rowSize.Properties.FieldName = "Size";
            // 
            // rowHeatTreatment
            // 
            this.rowHeatTreatment.Name = "rowHeatTreatment";
            this.rowHeatTreatment.Properties.Caption = "Heat treatment";
            this.rowHeatTreatment.Properties.FieldName = "HeatTreatment";
            // 
            // rowNozzleSummary
            // 
            this.rowNozzleSummary.Name = "rowNozzleSummary";
            this.rowNozzleSummary.Properties.Caption = "Nozzles";
            this.rowNozzleSummary.Properties.FieldName = "NozzleSummary";
            // 
            // rowBootDomeSummary
            // 
            this.rowBootDomeSummary.Name = "rowBootDomeSummary";
            this.rowBootDomeSummary.Properties.Caption = "Boot / Dome";
            this.rowBootDomeSummary.Properties.FieldName = "BootDomeSummary";
            // 
            // rowPricePerEmptyWeight
            // 
            this.rowPricePerEmptyWeight.Name = "rowPricePerEmptyWeight";
            this.rowPricePerEmptyWeight.Properties.Caption = "Price Per Empty Weight";
            this.rowPricePerEmptyWeight.Properties.FieldName = "PricePerEmptyWeight";
            // 
            // rowEmptyWtPerShell
            // 
            this.rowEmptyWtPerShell.Name = "rowEmptyWtPerShell";
            this.rowEmptyWtPerShell.Properties.Caption = "Empty Weight Per Shell";
            this.rowEmptyWtPerShell.Properties.FieldName = "EmptyWtPerShell";
            // 
            // rowEmptyWtTotal
            // 
            this.rowEmptyWtTotal.Name = "rowEmptyWtTotal";
            this.rowEmptyWtTotal.Properties.Caption = "Empty Weight Total";
            this.rowEmptyWtTotal.Properties.FieldName = "EmptyWtTotal";
            // 
            // rowHydrotestWtPerShell
            // 
            this.rowHydrotestWtPerShell.Name = "rowHydrotestWtPerShell";
            this.rowHydrotestWtPerShell.Properties.Caption = "Hydrotest Weight Per Shell";
            this.rowHydrotestWtPerShell.Properties.FieldName = "HydrotestWtPerShell";
            // 
            // rowHydrotestWtTotal
            // 
            this.rowHydrotestWtTotal.Name = "rowHydrotestWtTotal";
            this.rowHydrotestWtTotal.Properties.Caption = "Hydrotest Weight Total";
            this.rowHydrotestWtTotal.Properties.FieldName = "HydrotestWtTotal";
            // 
            // rowItem
            // 
            this.rowItem.Name = "rowItem";
            this.rowItem.Properties.Caption = "Item";
            this.rowItem.Properties.FieldName = "Item";
            // 
            // rowService
            // 
            this.rowService.Name = "rowService";
            this.rowService.Properties.Caption = "Service";
            this.rowService.Properties.FieldName = "Service";
            // 
            // rowOption
            // 
            this.rowOption.Name = "rowOption";
            this.rowOption.Properties.Caption = "Option";
            this.rowOption.Properties.FieldName = "Option";
            // 
            // rowFabricationScope
            // 
            this.rowFabricationScope.Name = "rowFabricationScope";
            this.rowFabricationScope.Properties.Caption = "Fabrication scope";
            this.rowFabricationScope.Properties.FieldName = "FabricationScope";
            // 
            // rowMaterialDatabaseDescription
            // 
            this.rowMaterialDatabaseDescription.Name = "rowMaterialDatabaseDescription";
            this.rowMaterialDatabaseDescription.Properties.Caption = "Material Database";
            this.rowMaterialDatabaseDescription.Properties.FieldName = "MaterialDatabaseDescription";
            // 
            // rowShopLocation
            // 
            this.rowShopLocation.Name = "rowShopLocation";
            this.rowShopLocation.Properties.Caption = "Shop Location";
            this.rowShopLocation.Properties.FieldName = "ShopLocation";
            // 
            // rowShopConfigurationDescription
            // 
            this.rowShopConfigurationDescription.Name = "rowShopConfigurationDescription";
            this.rowShopConfigurationDescription.Properties.Caption = "Shop Configuration";
            this.rowShopConfigurationDescription.Properties.FieldName = "ShopConfigurationDescription";
            // 
            // rowShopLaborRate
            // 
            this.rowShopLaborRate.Name = "rowShopLaborRate";
            this.rowShopLaborRate.Properties.Caption = "Shop Labor Rate";
            this.rowShopLaborRate.Properties.FieldName = "ShopLaborRate";
            // 
            // rowShopMaterialFactors
            // 
            this.rowShopMaterialFactors.Name = "rowShopMaterialFactors";
            this.rowShopMaterialFactors.Properties.Caption = "Shop Material Factors, CS/Low Alloy/High Alloy/Structural";
            this.rowShopMaterialFactors.Properties.FieldName = "ShopMaterialFactors";
            // 
            // rowMatTubeWithForm
            // 
            this.rowMatTubeWithForm.Name = "rowMatTubeWithForm";
            this.rowMatTubeWithForm.Properties.Caption = "Tube";
            this.rowMatTubeWithForm.Properties.FieldName = "MatTubeWithForm";
            // 
            // rowTubeLength
            // 
            this.rowTubeLength.Name = "rowTubeLength";
            this.rowTubeLength.Properties.Caption = "Tube Length";
            this.rowTubeLength.Properties.FieldName = "TubeLength";
            // 
            // rowTubeOutsideDiameter
            // 
            this.rowTubeOutsideDiameter.Name = "rowTubeOutsideDiameter";
            this.rowTubeOutsideDiameter.Properties.Caption = "Tube Outside Diameter";
            this.rowTubeOutsideDiameter.Properties.FieldName = "TubeOutsideDiameter";
            // 
            // rowTubeType
            // 
            this.rowTubeType.Name = "rowTubeType";
            this.rowTubeType.Properties.Caption = "Tube Type";
            this.rowTubeType.Properties.FieldName = "TubeType";
            // 
            // rowTubeThickness
            // 
            this.rowTubeThickness.Name = "rowTubeThickness";
            this.rowTubeThickness.Properties.Caption = "Tube Thickness";
            this.rowTubeThickness.Properties.FieldName = "TubeThickness";
            // 
            // rowTubeJointType
            // 
            this.rowTubeJointType.Name = "rowTubeJointType";
            this.rowTubeJointType.Properties.Caption = "Tube Joint";
            this.rowTubeJointType.Properties.FieldName = "TubeJointType";
            // 
            // rowTubeCountPerBundle
            // 
            this.rowTubeCountPerBundle.Name = "rowTubeCountPerBundle";
            this.rowTubeCountPerBundle.Properties.Caption = "Tube Count";
            this.rowTubeCountPerBundle.Properties.FieldName = "TubeCountPerBundle";
            // 
            // rowTubePitch
            // 
            this.rowTubePitch.Name = "rowTubePitch";
            this.rowTubePitch.Properties.Caption = "Tube Pitch";
            this.rowTubePitch.Properties.FieldName = "TubePitch";
            // 
            // rowCostAdder
            // 
            this.rowCostAdder.Name = "rowCostAdder";
            this.rowCostAdder.Properties.Caption = "Price Escalation (%)";
            this.rowCostAdder.Properties.FieldName = "CostAdder";
            // 
            // rowBareGrossAreaPerUnit
            // 
            this.rowBareGrossAreaPerUnit.Name = "rowBareGrossAreaPerUnit";
            this.rowBareGrossAreaPerUnit.Properties.Caption = "Bare Area Per Unit, Gross";
            this.rowBareGrossAreaPerUnit.Properties.FieldName = "BareGrossAreaPerUnit";
            // 
            // rowPricePurchTotal
            // 
            this.rowPricePurchTotal.Name = "rowPricePurchTotal";
            this.rowPricePurchTotal.Properties.Caption = "Purchase Price";
            this.rowPricePurchTotal.Properties.FieldName = "PricePurchTotal";
            // 
            // rowUnitQuotedPrice
            // 
            this.rowUnitQuotedPrice.Name = "rowUnitQuotedPrice";
            this.rowUnitQuotedPrice.Properties.Caption = "Unit Quoted Price";
            this.rowUnitQuotedPrice.Properties.FieldName = "UnitQuotedPrice";
            // 
            // rowUnitPurchasePriceError
            // 
            this.rowUnitPurchasePriceError.Name = "rowUnitPurchasePriceError";
            this.rowUnitPurchasePriceError.Properties.Caption = "Unit Purchase Price Error (%)";
            this.rowUnitPurchasePriceError.Properties.FieldName = "UnitPurchasePriceError";
            // 
            // rowPricePurchTotal2
            // 
            this.rowPricePurchTotal2.Name = "rowPricePurchTotal2";
            this.rowPricePurchTotal2.Properties.Caption = "Unit Purchase Price";
            this.rowPricePurchTotal2.Properties.FieldName = "PricePurchTotal2";
            // 
            // rowPricePerSurfaceArea
            // 
            this.rowPricePerSurfaceArea.Name = "rowPricePerSurfaceArea";
            this.rowPricePerSurfaceArea.Properties.Caption = "Price Per Surface Area";
            this.rowPricePerSurfaceArea.Properties.FieldName = "PricePerSurfaceArea";
            // 
            // rowPricePerExch
            // 
            this.rowPricePerExch.Name = "rowPricePerExch";
            this.rowPricePerExch.Properties.Caption = "Price Per {0}";
            this.rowPricePerExch.Properties.FieldName = "PricePerExch";
            // 
            // rowOperatingCost
            // 
            this.rowOperatingCost.Name = "rowOperatingCost";
            this.rowOperatingCost.Properties.Caption = "Operating Cost";
            this.rowOperatingCost.Properties.FieldName = "OperatingCost";
            // 
            // rowInstallationCost
            // 
            this.rowInstallationCost.Name = "rowInstallationCost";
            this.rowInstallationCost.Properties.Caption = "Installation Cost";
            this.rowInstallationCost.Properties.FieldName = "InstallationCost";
            // 
            // rowOperatingCostTotal
            // 
            this.rowOperatingCostTotal.Name = "rowOperatingCostTotal";
            this.rowOperatingCostTotal.Properties.Caption = "Total";
            this.rowOperatingCostTotal.Properties.FieldName = "OperatingCostTotal";
            // 
            // rowInstallationCostTotal
            // 
            this.rowInstallationCostTotal.Name = "rowInstallationCostTotal";
            this.rowInstallationCostTotal.Properties.Caption = "Total";
            this.rowInstallationCostTotal.Properties.FieldName = "InstallationCostTotal";
            // 
            // rowTotalCost
            // 
            this.rowTotalCost.Name = "rowTotalCost";
            this.rowTotalCost.Properties.Caption = "Total";
            this.rowTotalCost.Properties.FieldName = "TotalCost";
            // 
            // rowTotal_CO2e
            // 
            this.rowTotal_CO2e.Name = "rowTotal_CO2e";
            this.rowTotal_CO2e.Properties.Caption = "Total CO2e";
            this.rowTotal_CO2e.Properties.FieldName = "Total_CO2e";
            // 
            // rowFabrication_CO2e
            // 
            this.rowFabrication_CO2e.Name = "rowFabrication_CO2e";
            this.rowFabrication_CO2e.Properties.Caption = "Fabrication CO2e";
            this.rowFabrication_CO2e.Properties.FieldName = "Fabrication_CO2e";
            // 
            // rowInstallation_CO2e
            // 
            this.rowInstallation_CO2e.Name = "rowInstallation_CO2e";
            this.rowInstallation_CO2e.Properties.Caption = "Installation CO2e";
            this.rowInstallation_CO2e.Properties.FieldName = "Installation_CO2e";
            // 
            // rowOperating_CO2e
            // 
            this.rowOperating_CO2e.Name = "rowOperating_CO2e";
            this.rowOperating_CO2e.Properties.Caption = "Operating CO2e";
            this.rowOperating_CO2e.Properties.FieldName = "Operating_CO2e";
            // 
            // rowRemarks
            // 
            this.rowRemarks.Name = "rowRemarks";
            this.rowRemarks.Properties.Caption = "Remarks";
            this.rowRemarks.Properties.FieldName = "Remarks";
            // 
            // rowXchangerSuiteFile
            // 
            this.rowXchangerSuiteFile.Name = "rowXchangerSuiteFile";
            this.rowXchangerSuiteFile.Properties.Caption = "Xchanger Suite File";
            this.rowXchangerSuiteFile.Properties.FieldName = "XchangerSuiteFile";
            // 
            // rowTubePricePerLength
            // 
            this.rowTubePricePerLength.Name = "rowTubePricePerLength";
            this.rowTubePricePerLength.Properties.Caption = "Tube Price";
            this.rowTubePricePerLength.Properties.FieldName = "TubePricePerLength";
            // 
            // rowTubeQuantityPerExch
            // 
            this.rowTubeQuantityPerExch.Name = "rowTubeQuantityPerExch";
            this.rowTubeQuantityPerExch.Properties.Caption = "Tube Quantity Per {0}";
            this.rowTubeQuantityPerExch.Properties.FieldName = "TubeQuantityPerExch";
            // 
            // rowTubeQuantityPerUnit
            // 
            this.rowTubeQuantityPerUnit.Name = "rowTubeQuantityPerUnit";
            this.rowTubeQuantityPerUnit.Properties.Caption = "Tube Quantity Per Unit";
            this.rowTubeQuantityPerUnit.Properties.FieldName = "TubeQuantityPerUnit";
            // 
            // rowTubePricePerExch
            // 
            this.rowTubePricePerExch.Name = "rowTubePricePerExch";
            this.rowTubePricePerExch.Properties.Caption = "Tube Price Per {0}";
            this.rowTubePricePerExch.Properties.FieldName = "TubePricePerExch";
            // 
            // rowTubePricePerUnit
            // 
            this.rowTubePricePerUnit.Name = "rowTubePricePerUnit";
            this.rowTubePricePerUnit.Properties.Caption = "Tube Price Per Unit";
            this.rowTubePricePerUnit.Properties.FieldName = "TubePricePerUnit";
            // 
            // rowTubeInsertPricePerExch
            // 
            this.rowTubeInsertPricePerExch.Name = "rowTubeInsertPricePerExch";
            this.rowTubeInsertPricePerExch.Properties.Caption = "Tube Insert Price Per {0}";
            this.rowTubeInsertPricePerExch.Properties.FieldName = "TubeInsertPricePerExch";
            // 
            // rowTubeInsertPricePerUnit
            // 
            this.rowTubeInsertPricePerUnit.Name = "rowTubeInsertPricePerUnit";
            this.rowTubeInsertPricePerUnit.Properties.Caption = "Tube Insert Price Per Unit";
            this.rowTubeInsertPricePerUnit.Properties.FieldName = "TubeInsertPricePerUnit";
            // 
            // rowPlantLocation
            // 
            this.rowPlantLocation.Name = "rowPlantLocation";
            this.rowPlantLocation.Properties.Caption = "Plant Location";
            this.rowPlantLocation.Properties.FieldName = "PlantLocation";
            // 
            // rowPriceFreight
            // 
            this.rowPriceFreight.Name = "rowPriceFreight";
            this.rowPriceFreight.Properties.Caption = "Freight";
            this.rowPriceFreight.Properties.FieldName = "PriceFreight";
            // 
            // rowPriceEquipmentSetting
            // 
            this.rowPriceEquipmentSetting.Name = "rowPriceEquipmentSetting";
            this.rowPriceEquipmentSetting.Properties.Caption = "Equipment Setting";
            this.rowPriceEquipmentSetting.Properties.FieldName = "PriceEquipmentSetting";
            // 
            // rowPriceFoundAndSteel
            // 
            this.rowPriceFoundAndSteel.Name = "rowPriceFoundAndSteel";
            this.rowPriceFoundAndSteel.Properties.Caption = "Foundation and Structure";
            this.rowPriceFoundAndSteel.Properties.FieldName = "PriceFoundAndSteel";
            // 
            // rowPricePiping
            // 
            this.rowPricePiping.Name = "rowPricePiping";
            this.rowPricePiping.Properties.Caption = "Piping";
            this.rowPricePiping.Properties.FieldName = "PricePiping";
            // 
            // rowPriceInstruments
            // 
            this.rowPriceInstruments.Name = "rowPriceInstruments";
            this.rowPriceInstruments.Properties.Caption = "Instrumentation";
            this.rowPriceInstruments.Properties.FieldName = "PriceInstruments";
            // 
            // rowPriceInsulationAndPaint
            // 
            this.rowPriceInsulationAndPaint.Name = "rowPriceInsulationAndPaint";
            this.rowPriceInsulationAndPaint.Properties.Caption = "Insulation and Paint";
            this.rowPriceInsulationAndPaint.Properties.FieldName = "PriceInsulationAndPaint";
            // 
            // rowPriceEngineering
            // 
            this.rowPriceEngineering.Name = "rowPriceEngineering";
            this.rowPriceEngineering.Properties.Caption = "Engineering and Procurement";
            this.rowPriceEngineering.Properties.FieldName = "PriceEngineering";
            // 
            // rowPriceConstOverhead
            // 
            this.rowPriceConstOverhead.Name = "rowPriceConstOverhead";
            this.rowPriceConstOverhead.Properties.Caption = "Construction Overhead";
            this.rowPriceConstOverhead.Properties.FieldName = "PriceConstOverhead";
            // 
            // rowPriceInsTaxes
            // 
            this.rowPriceInsTaxes.Name = "rowPriceInsTaxes";
            this.rowPriceInsTaxes.Properties.Caption = "Insurance and Taxes";
            this.rowPriceInsTaxes.Properties.FieldName = "PriceInsTaxes";
            // 
            // rowPriceContingency
            // 
            this.rowPriceContingency.Name = "rowPriceContingency";
            this.rowPriceContingency.Properties.Caption = "Contingency";
            this.rowPriceContingency.Properties.FieldName = "PriceContingency";
            // 
            // rowPriceContractorFee
            // 
            this.rowPriceContractorFee.Name = "rowPriceContractorFee";
            this.rowPriceContractorFee.Properties.Caption = "Contractor Fee";
            this.rowPriceContractorFee.Properties.FieldName = "PriceContractorFee";
            // 
            // rowMtdHtri
            // 
            this.rowMtdHtri.Name = "rowMtdHtri";
            this.rowMtdHtri.Properties.Caption = "Effective Mean Temperature Difference";
            this.rowMtdHtri.Properties.FieldName = "MtdHtri";
            // 
            // rowU_ActualHtri
            // 
            this.rowU_ActualHtri.Name = "rowU_ActualHtri";
            this.rowU_ActualHtri.Properties.Caption = "Actual Heat Transfer Coefficient";
            this.rowU_ActualHtri.Properties.FieldName = "U_ActualHtri";
            // 
            // rowU_RequiredHtri
            // 
            this.rowU_RequiredHtri.Name = "rowU_RequiredHtri";
            this.rowU_RequiredHtri.Properties.Caption = "Required Heat Transfer Coefficient";
            this.rowU_RequiredHtri.Properties.FieldName = "U_RequiredHtri";
            // 
            // rowOverDesignHtri
            // 
            this.rowOverDesignHtri.Name = "rowOverDesignHtri";
            this.rowOverDesignHtri.Properties.Caption = "Over Design (%)";
            this.rowOverDesignHtri.Properties.FieldName = "OverDesignHtri";
            // 
            // rowTubesideFlowRate
            // 
            this.rowTubesideFlowRate.Name = "rowTubesideFlowRate";
            this.rowTubesideFlowRate.Properties.Caption = "Tubeside Flow Rate";
            this.rowTubesideFlowRate.Properties.FieldName = "TubesideFlowRate";
            // 
            // rowTubesideProcessTemperatures
            // 
            this.rowTubesideProcessTemperatures.Name = "rowTubesideProcessTemperatures";
            this.rowTubesideProcessTemperatures.Properties.Caption = "Tubeside Temperature";
            this.rowTubesideProcessTemperatures.Properties.FieldName = "TubesideProcessTemperatures";
            // 
            // rowTubesidePressDrop
            // 
            this.rowTubesidePressDrop.Name = "rowTubesidePressDrop";
            this.rowTubesidePressDrop.Properties.Caption = "Tubeside Pressure Drop";
            this.rowTubesidePressDrop.Properties.FieldName = "TubesidePressDrop";
            // 
            // rowTubesideFrictionFactorMultiplier
            // 
            this.rowTubesideFrictionFactorMultiplier.Name = "rowTubesideFrictionFactorMultiplier";
            this.rowTubesideFrictionFactorMultiplier.Properties.Caption = "Tubeside Friction Factor Multiplier";
            this.rowTubesideFrictionFactorMultiplier.Properties.FieldName = "TubesideFrictionFactorMultiplier";
            // 
            // rowTubesideFoulingFactHtri
            // 
            this.rowTubesideFoulingFactHtri.Name = "rowTubesideFoulingFactHtri";
            this.rowTubesideFoulingFactHtri.Properties.Caption = "Tubeside Fouling Factor";
            this.rowTubesideFoulingFactHtri.Properties.FieldName = "TubesideFoulingFactHtri";
            // 
            // rowTubesideVelocityMidpoint
            // 
            this.rowTubesideVelocityMidpoint.Name = "rowTubesideVelocityMidpoint";
            this.rowTubesideVelocityMidpoint.Properties.Caption = "Tubeside Midpoint Velocity";
            this.rowTubesideVelocityMidpoint.Properties.FieldName = "TubesideVelocityMidpoint";
            // 
            // rowDutyHtri
            // 
            this.rowDutyHtri.Name = "rowDutyHtri";
            this.rowDutyHtri.Properties.Caption = "Duty";
            this.rowDutyHtri.Properties.FieldName = "DutyHtri";
            // 
            // rowUserEvents
            // 
            this.rowUserEvents.Name = "rowUserEvents";
            this.rowUserEvents.Properties.Caption = "User Defined";
            this.rowUserEvents.Properties.FieldName = "UserEvents";
            // 
            // rowLossEvents
            // 
            this.rowLossEvents.Name = "rowLossEvents";
            this.rowLossEvents.Properties.Caption = "Production Loss";
            this.rowLossEvents.Properties.FieldName = "LossEvents";
            // 
            // VesselOutputForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 630);
            this.ControlBox = false;
            this.Name = "VesselOutputForm";
            this.Text = "Vessels";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
