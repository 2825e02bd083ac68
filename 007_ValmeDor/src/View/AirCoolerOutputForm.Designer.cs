namespace ValmeDor.View
{
    partial class AirCoolerOutputForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.airCoolerBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataVGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowBareGrossAreaPerExchanger = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBayQty = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBaySize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesPress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesTemp = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatHeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeRows = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFanSummary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBundlesPerBay = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeaderType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWinterType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWalkwayPosition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNumLadders = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAuxNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHydrotestWeightTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmptyWeightTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWtEmptyBundleTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWtStructuralTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWtLaddersWalwaysTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceTubeMat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceMatHeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceBundleLabor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceAluminum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceStructure = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceAirRecirculation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceLouver = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceHeatingCoil = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceWalkwaysAndLadders = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceElectrical = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMotorElectricityEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            ((System.ComponentModel.ISupportInitialize)(this.airCoolerBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(897, 459);
            this.splitContainerControl1.SplitterPosition = 242;
            // 
            // airCoolerBindingSource1
            // 
            this.airCoolerBindingSource1.DataSource = typeof(ValmeDor.ViewModels.AirCoolerOutputViewModel);
            // 
            // dataVGridControl
            // 
            this.dataVGridControl.DataSource = this.airCoolerBindingSource1;
            this.dataVGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataVGridControl.Location = new System.Drawing.Point(0, 0);
            this.dataVGridControl.Name = "dataVGridControl";
            this.dataVGridControl.OptionsBehavior.Editable = false;
            this.dataVGridControl.OptionsView.AutoScaleBands = true;
            this.dataVGridControl.RecordWidth = 180;
            this.dataVGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.dataVGridControl.RowHeaderWidth = 280;
            this.dataVGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBareGrossAreaPerExchanger,
            this.rowBayQty,
            this.rowBaySize,
            this.rowDesPress,
            this.rowDesTemp,
            this.rowMatHeader,
            this.rowTubeRows,
            this.rowFanSummary,
            this.rowBundlesPerBay,
            this.rowHeaderType,
            this.rowWinterType,
            this.rowWalkwayPosition,
            this.rowNumLadders,
            this.rowInletNozzles,
            this.rowOutletNozzles,
            this.rowAuxNozzles,
            this.rowInletLine,
            this.rowOutletLine,
            this.rowHydrotestWeightTotal,
            this.rowEmptyWeightTotal,
            this.rowWtEmptyBundleTotal,
            this.rowWtStructuralTotal,
            this.rowWtLaddersWalwaysTotal,
            this.rowPriceTubeMat,
            this.rowPriceMatHeader,
            this.rowPriceBundleLabor,
            this.rowPriceAluminum,
            this.rowPriceStructure,
            this.rowPriceAirRecirculation,
            this.rowPriceLouver,
            this.rowPriceHeatingCoil,
            this.rowPriceWalkwaysAndLadders,
            this.rowPriceElectrical,
            this.rowMotorElectricityEvents,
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
            this.dataVGridControl.Size = new System.Drawing.Size(650, 459);
            this.dataVGridControl.TabIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // rowBareGrossAreaPerExchanger
            // 
            this.rowBareGrossAreaPerExchanger.Name = "rowBareGrossAreaPerExchanger";
            this.rowBareGrossAreaPerExchanger.Properties.Caption = "Bare Area Per Bay, Gross";
            this.rowBareGrossAreaPerExchanger.Properties.FieldName = "BareGrossAreaPerExchanger";
            // 
            // rowBayQty
            // 
            this.rowBayQty.Name = "rowBayQty";
            this.rowBayQty.Properties.Caption = "Bays";
            this.rowBayQty.Properties.FieldName = "BayQty";
            // 
            // rowBaySize
            // 
            this.rowBaySize.Name = "rowBaySize";
            this.rowBaySize.Properties.Caption = "Bay Size";
            this.rowBaySize.Properties.FieldName = "BaySize";
            // 
            // rowDesPress
            // 
            this.rowDesPress.Name = "rowDesPress";
            this.rowDesPress.Properties.Caption = "Pressure";
            this.rowDesPress.Properties.FieldName = "DesPress";
            // 
            // rowDesTemp
            // 
            this.rowDesTemp.Name = "rowDesTemp";
            this.rowDesTemp.Properties.Caption = "Temperature";
            this.rowDesTemp.Properties.FieldName = "DesTemp";
            // 
            // rowMatHeader
            // 
            this.rowMatHeader.Name = "rowMatHeader";
            this.rowMatHeader.Properties.Caption = "Header";
            this.rowMatHeader.Properties.FieldName = "MatHeader";
            // 
            // rowTubeRows
            // 
            this.rowTubeRows.Name = "rowTubeRows";
            this.rowTubeRows.Properties.Caption = "Tube Rows";
            this.rowTubeRows.Properties.FieldName = "TubeRows";
            // 
            // rowFanSummary
            // 
            this.rowFanSummary.Name = "rowFanSummary";
            this.rowFanSummary.Properties.Caption = "Fans Per Bay / Diameter";
            this.rowFanSummary.Properties.FieldName = "FanSummary";
            // 
            // rowBundlesPerBay
            // 
            this.rowBundlesPerBay.Name = "rowBundlesPerBay";
            this.rowBundlesPerBay.Properties.Caption = "Bundles Per Bay";
            this.rowBundlesPerBay.Properties.FieldName = "BundlesPerBay";
            // 
            // rowHeaderType
            // 
            this.rowHeaderType.Name = "rowHeaderType";
            this.rowHeaderType.Properties.Caption = "Header Type";
            this.rowHeaderType.Properties.FieldName = "HeaderType";
            // 
            // rowWinterType
            // 
            this.rowWinterType.Name = "rowWinterType";
            this.rowWinterType.Properties.Caption = "Winterization";
            this.rowWinterType.Properties.FieldName = "WinterType";
            // 
            // rowWalkwayPosition
            // 
            this.rowWalkwayPosition.Name = "rowWalkwayPosition";
            this.rowWalkwayPosition.Properties.Caption = "Walkways";
            this.rowWalkwayPosition.Properties.FieldName = "WalkwayPosition";
            // 
            // rowNumLadders
            // 
            this.rowNumLadders.Name = "rowNumLadders";
            this.rowNumLadders.Properties.Caption = "Ladders";
            this.rowNumLadders.Properties.FieldName = "NumLadders";
            // 
            // rowInletNozzles
            // 
            this.rowInletNozzles.Name = "rowInletNozzles";
            this.rowInletNozzles.Properties.Caption = "Inlet";
            this.rowInletNozzles.Properties.FieldName = "InletNozzles";
            // 
            // rowOutletNozzles
            // 
            this.rowOutletNozzles.Name = "rowOutletNozzles";
            this.rowOutletNozzles.Properties.Caption = "Outlet";
            this.rowOutletNozzles.Properties.FieldName = "OutletNozzles";
            // 
            // rowAuxNozzles
            // 
            this.rowAuxNozzles.Name = "rowAuxNozzles";
            this.rowAuxNozzles.Properties.Caption = "Auxiliary";
            this.rowAuxNozzles.Properties.FieldName = "AuxNozzles";
            // 
            // rowInletLine
            // 
            this.rowInletLine.Name = "rowInletLine";
            this.rowInletLine.Properties.Caption = "Inlet Line";
            this.rowInletLine.Properties.FieldName = "InletLine";
            // 
            // rowOutletLine
            // 
            this.rowOutletLine.Name = "rowOutletLine";
            this.rowOutletLine.Properties.Caption = "Outlet Line";
            this.rowOutletLine.Properties.FieldName = "OutletLine";
            // 
            // rowHydrotestWeightTotal
            // 
            this.rowHydrotestWeightTotal.Name = "rowHydrotestWeightTotal";
            this.rowHydrotestWeightTotal.Properties.Caption = "Hydrotest Weight Total";
            this.rowHydrotestWeightTotal.Properties.FieldName = "HydrotestWeightTotal";
            // 
            // rowEmptyWeightTotal
            // 
            this.rowEmptyWeightTotal.Name = "rowEmptyWeightTotal";
            this.rowEmptyWeightTotal.Properties.Caption = "Empty Weight Total";
            this.rowEmptyWeightTotal.Properties.FieldName = "EmptyWeightTotal";
            // 
            // rowWtEmptyBundleTotal
            // 
            this.rowWtEmptyBundleTotal.Name = "rowWtEmptyBundleTotal";
            this.rowWtEmptyBundleTotal.Properties.Caption = "Bundle Weight Total";
            this.rowWtEmptyBundleTotal.Properties.FieldName = "WtEmptyBundleTotal";
            // 
            // rowWtStructuralTotal
            // 
            this.rowWtStructuralTotal.Name = "rowWtStructuralTotal";
            this.rowWtStructuralTotal.Properties.Caption = "Structural Weight Total ";
            this.rowWtStructuralTotal.Properties.FieldName = "WtStructuralTotal";
            // 
            // rowWtLaddersWalwaysTotal
            // 
            this.rowWtLaddersWalwaysTotal.Name = "rowWtLaddersWalwaysTotal";
            this.rowWtLaddersWalwaysTotal.Properties.Caption = "Ladder and Walkway Weight Total ";
            this.rowWtLaddersWalwaysTotal.Properties.FieldName = "WtLaddersWalwaysTotal";
            // 
            // rowPriceTubeMat
            // 
            this.rowPriceTubeMat.Name = "rowPriceTubeMat";
            this.rowPriceTubeMat.Properties.Caption = "Tube Material";
            this.rowPriceTubeMat.Properties.FieldName = "PriceTubeMat";
            // 
            // rowPriceMatHeader
            // 
            this.rowPriceMatHeader.Name = "rowPriceMatHeader";
            this.rowPriceMatHeader.Properties.Caption = "Header Material";
            this.rowPriceMatHeader.Properties.FieldName = "PriceMatHeader";
            // 
            // rowPriceBundleLabor
            // 
            this.rowPriceBundleLabor.Name = "rowPriceBundleLabor";
            this.rowPriceBundleLabor.Properties.Caption = "Bundle Labor";
            this.rowPriceBundleLabor.Properties.FieldName = "PriceBundleLabor";
            // 
            // rowPriceAluminum
            // 
            this.rowPriceAluminum.Name = "rowPriceAluminum";
            this.rowPriceAluminum.Properties.Caption = "Aluminum";
            this.rowPriceAluminum.Properties.FieldName = "PriceAluminum";
            // 
            // rowPriceStructure
            // 
            this.rowPriceStructure.Name = "rowPriceStructure";
            this.rowPriceStructure.Properties.Caption = "Structure, Fans, and Motors";
            this.rowPriceStructure.Properties.FieldName = "PriceStructure";
            // 
            // rowPriceAirRecirculation
            // 
            this.rowPriceAirRecirculation.Name = "rowPriceAirRecirculation";
            this.rowPriceAirRecirculation.Properties.Caption = "Hot Air Recirculation";
            this.rowPriceAirRecirculation.Properties.FieldName = "PriceAirRecirculation";
            // 
            // rowPriceLouver
            // 
            this.rowPriceLouver.Name = "rowPriceLouver";
            this.rowPriceLouver.Properties.Caption = "Louver";
            this.rowPriceLouver.Properties.FieldName = "PriceLouver";
            // 
            // rowPriceHeatingCoil
            // 
            this.rowPriceHeatingCoil.Name = "rowPriceHeatingCoil";
            this.rowPriceHeatingCoil.Properties.Caption = "Heating Coil";
            this.rowPriceHeatingCoil.Properties.FieldName = "PriceHeatingCoil";
            // 
            // rowPriceWalkwaysAndLadders
            // 
            this.rowPriceWalkwaysAndLadders.Name = "rowPriceWalkwaysAndLadders";
            this.rowPriceWalkwaysAndLadders.Properties.Caption = "Walkways and Ladders";
            this.rowPriceWalkwaysAndLadders.Properties.FieldName = "PriceWalkwaysAndLadders";
            // 
            // rowPriceElectrical
            // 
            this.rowPriceElectrical.Name = "rowPriceElectrical";
            this.rowPriceElectrical.Properties.Caption = "Electrical";
            this.rowPriceElectrical.Properties.FieldName = "PriceElectrical";
            // 
            // rowMotorElectricityEvents
            // 
            this.rowMotorElectricityEvents.Name = "rowMotorElectricityEvents";
            this.rowMotorElectricityEvents.Properties.Caption = "Motor Electricity";
            this.rowMotorElectricityEvents.Properties.FieldName = "MotorElectricityEvents";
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
            this.rowShopMaterialFactors.Properties.Caption = "Shop Material Factors, CS/Low Alloy/High Alloy";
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
            // AirCoolerOutputForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 630);
            this.ControlBox = false;
            this.Name = "AirCoolerOutputForm";
            this.Text = "Air Cooler Heat Exchangers";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.airCoolerBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource airCoolerBindingSource1;
        private DevExpress.XtraVerticalGrid.VGridControl dataVGridControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBareGrossAreaPerExchanger;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBayQty;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBaySize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesPress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesTemp;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatHeader;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeRows;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFanSummary;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBundlesPerBay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeaderType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWinterType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWalkwayPosition;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNumLadders;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAuxNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHydrotestWeightTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmptyWeightTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWtEmptyBundleTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWtStructuralTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWtLaddersWalwaysTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceTubeMat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceMatHeader;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceBundleLabor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceAluminum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceStructure;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceAirRecirculation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceLouver;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceHeatingCoil;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceWalkwaysAndLadders;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceElectrical;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMotorElectricityEvents;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowItem;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowService;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOption;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFabricationScope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMaterialDatabaseDescription;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShopLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShopConfigurationDescription;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShopLaborRate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShopMaterialFactors;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatTubeWithForm;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeLength;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeOutsideDiameter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeThickness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeJointType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeCountPerBundle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubePitch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCostAdder;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBareGrossAreaPerUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePurchTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnitQuotedPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnitPurchasePriceError;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePurchTotal2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePerSurfaceArea;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePerExch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperatingCost;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInstallationCost;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperatingCostTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInstallationCostTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalCost;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotal_CO2e;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFabrication_CO2e;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInstallation_CO2e;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperating_CO2e;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRemarks;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowXchangerSuiteFile; private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubePricePerLength;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeQuantityPerExch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeQuantityPerUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubePricePerExch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubePricePerUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeInsertPricePerExch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeInsertPricePerUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPlantLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceFreight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceEquipmentSetting;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceFoundAndSteel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePiping;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceInstruments;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceInsulationAndPaint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceEngineering;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceConstOverhead;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceInsTaxes;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceContingency;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceContractorFee;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMtdHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowU_ActualHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowU_RequiredHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOverDesignHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideFlowRate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideProcessTemperatures;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesidePressDrop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideFrictionFactorMultiplier;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideFoulingFactHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideVelocityMidpoint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDutyHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUserEvents;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLossEvents;
    }
}
