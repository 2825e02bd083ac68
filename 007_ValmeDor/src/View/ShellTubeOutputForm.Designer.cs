using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.View
{
    internal class ShellTubeOutputForm : ExchOutputForm
    {
        public ShellTubeOutputForm(IComparisonViewModel comparisonViewModel)
        {
            InitializeComponent();

            VGrid = dataVGridControl;

            SetupBomAndActivityRows(repositoryItemMemoEdit1);

            ExchOutputViewModels = comparisonViewModel.ShellTubeOutputViewModels.Cast<ExchOutputViewModel>().ToList();

            if (comparisonViewModel is ProjectComparisonViewModel projectComparisonViewModel)
            {
                ApplyProjectComparisonStyles(projectComparisonViewModel);
            }

            SetupVGrid();
            dataVGridControl.DataSource = comparisonViewModel.ShellTubeOutputViewModels;

            rowPricePerExch.Properties.Caption = "Purchase Price Per Shell";

            NozzleCategoryRow.Properties.Caption = "Nozzles (Each Shell)";
            PurchasePriceDetailsRow.Properties.Caption = "Purchase Price Details";

            ExchRawMaterialsRow.Properties.Caption = "Tubing Details";

            rowItem.Properties.RowEdit = repositoryItemMemoEdit1;
            rowRemarks.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanShellCorAllow.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanInletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanOutletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanAuxNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellInletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellOutletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellAuxNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowTubeJointType.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanInletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanOutletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellInletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellOutletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowUnitFlowConfiguration.Properties.RowEdit = repositoryItemMemoEdit1;
            rowXchangerSuiteFile.Properties.RowEdit = repositoryItemMemoEdit1;
            rowHeatRecoveryEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowUtilityEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowReplacePartEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowUserEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowHeatTreatment.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShellsideFlowFractions.Properties.RowEdit = repositoryItemMemoEdit1;
            rowMaterialDatabaseDescription.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShopConfigurationDescription.Properties.RowEdit = repositoryItemMemoEdit1;

            rowItem.Height = 60;

            AddRows(ExchCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowItem, rowService, rowOption, rowTemaType, rowSize,
                                     rowFabricationScope, rowBareGrossAreaPerExchanger, rowBareGrossAreaPerUnit, rowEmptyWtTotal, rowEmptyWtPerShell,
                                     rowHydrotestWtTotal, rowHydrotestWtPerShell, rowBundleWeight,
                                     rowSeriesParallel, rowShellAndKettleDiam, rowTemaClass, rowApi660, rowExpansionJoint,
                                     rowShopLocation, rowShopConfigurationDescription, rowShopLaborRate, rowShopMaterialFactors, rowMaterialDatabaseDescription,
                                     rowCostAdder, rowRemarks});

            // Price Category
            AddRows(PricesCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowPricePurchTotal, rowInstallationCost, rowOperatingCost, rowTotalCost});

            // Emissions Category
            AddRows(EmissionsCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowFabrication_CO2e, rowInstallation_CO2e, rowOperating_CO2e, rowTotal_CO2e});

            // Xchanger Suite Rating Category
            AddRows(XchangerSuiteFileRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowXchangerSuiteFile, rowDutyHtri, rowMtdHtri, rowOverDesignHtri,
                                          rowU_RequiredHtri, rowU_ActualHtri, rowShellsideFlowFractions, rowShellsideFlowRate, rowShellsideProcessTemperatures,
                                          rowShellsidePressDrop, rowShellsideFrictionFactorMultiplier, rowShellsideFoulingFactHtri,
                                          rowShellsideVelocityMidpoint, rowCrossflowVelocityMinMax, rowWindowVelocityMinMax,
                                          rowTubesideFlowRate, rowTubesideProcessTemperatures, rowTubesidePressDrop, rowTubesideFrictionFactorMultiplier, rowTubesideFoulingFactHtri,
                                          rowTubesideVelocityMidpoint, rowTubesideVelocityMinMax});
            AddRows(ShearStressRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowShellsideCrossflowShearStress, rowShellsideLongitudinalShearStress, rowTubesideShearStress});
            VGrid.MoveRow(ShearStressRow, XchangerSuiteFileRow, DevExpress.XtraVerticalGrid.RowDragEffect.MoveChild);
            AddRows(TubeTemperaturesRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowShellsideSkinTemperature, rowShellsideWallMetalTemperature, rowTubesideSkinTemperature, rowTubesideWallMetalTemperature});
            VGrid.MoveRow(TubeTemperaturesRow, ShearStressRow, DevExpress.XtraVerticalGrid.RowDragEffect.MoveChild);

            // Bundle Category
            AddRows(BundleCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowTubeOutsideDiameter, rowTubeLength,
                                          rowTubeThickness, rowTubePitch, rowTubeLayout, rowTubeType, rowTubeCountPerBundle,
                                          rowTubepasses, rowCrosspasses,
                                          rowBaffleTypeAndQty, rowBaffleCentralSpacing, rowFirstBaffleSpacing, rowBaffleCutDescription,
                                          rowFloatingHeadSupportPlate, rowImpingementProtectionDescription,
                                          rowHeightUnderNozzles, rowTubeJointType, rowHeliumLeakTest});

            // Material Category
            AddRows(MaterialCategoryRow,new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowMatTubeWithForm, rowMatShellWithClad, rowMatChanWithClad, rowMatTubeshtWithClad,
                                            rowMatFloatingHeadCoverWithClad, rowMatBaffles});

            // Design Condition Category
            AddRows(DesignCondCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowChanDesignConditions, rowShellDesignConditions, rowChanShellCorAllow, rowHeatTreatment});

            // Nozzle Category
            AddRows(NozzleCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowShellInletNozzles, rowShellOutletNozzles, rowShellAuxNozzles,
                                            rowChanInletNozzles, rowChanOutletNozzles, rowChanAuxNozzles});

            // Purchase Price Category
            AddRows(PurchasePriceRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowPricePerExch, rowPricePurchTotal2, rowUnitQuotedPrice, rowUnitPurchasePriceError,
                                          rowPricePerSurfaceArea, rowPricePerEmptyWeight});

            AddRows(PurchasePriceDetailsRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow> {rowShellLaborPrice, rowShellMaterialPrice, rowShellPrice,
                                                                      rowBundleLaborPrice, rowBundleMaterialPrice, rowBundlePrice,
                                                                      rowChannelLaborPrice, rowChannelMaterialPrice, rowChannelPrice,
                                                                      rowMiscLaborPrice, rowMiscMaterialPrice, rowMiscPrice});

            // Install Category
            AddRows(InstallCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowPlantLocation, rowActualStackingCount, rowPierHeightAboveGrade, rowUnitFlowConfiguration,
                                          rowShellInletLine, rowShellOutletLine,
                                          rowChanInletLine, rowChanOutletLine});

            // Raw Materials Exch Category
            AddRows(ExchRawMaterialsRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow> { rowTubePricePerLength, rowTubeQuantityPerExch, rowTubeQuantityPerUnit,
                                                                    rowTubePricePerExch, rowTubePricePerUnit,
                                                                    rowShellWrapupPrice, rowUnitWrapupPrice,
                                                                    rowTubeInsertPricePerExch, rowTubeInsertPricePerUnit});

            // BOM Category
            AddRows(BomCategoryRow, BomEditorRows, DevExpress.Utils.HorzAlignment.Near);

            // Activities Category
            AddRows(ActivityCategoryRow, ActivityEditorRows, DevExpress.Utils.HorzAlignment.Near);

            // Installation Cost
            AddRows(InstallCostCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowPriceFreight, rowPriceEquipmentSetting, rowPriceFoundAndSteel,
                                                        rowPricePiping, rowPriceInstruments, rowPriceInsulationAndPaint,
                                                        rowPriceEngineering, rowPriceConstOverhead, rowPriceInsTaxes, rowPriceContingency,
                                                        rowPriceContractorFee, rowInstallationCostTotal});

            // Operations Category
            AddRows(OperationsCategoryRow, new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>{rowLossEvents, rowHeatRecoveryEvents, rowReplacePartEvents, rowUtilityEvents, rowUserEvents,
                                                          rowOperatingCostTotal});

            AddCustomCategoryRows();

            // Hidden rows
            rowTubePitch.Visible = false;
            rowChanAuxNozzles.Visible = false;
            rowShellAuxNozzles.Visible = false;
            rowTubesideVelocityMinMax.Visible = false;
            rowWindowVelocityMinMax.Visible = false;
            rowCrossflowVelocityMinMax.Visible = false;
            rowTubesideFoulingFactHtri.Visible = false;
            rowShellsideFoulingFactHtri.Visible = false;
            rowShellsideFrictionFactorMultiplier.Visible = false;
            rowTubesideFrictionFactorMultiplier.Visible = false;
            rowShellsideProcessTemperatures.Visible = false;
            rowTubesideProcessTemperatures.Visible = false;
            rowChanShellCorAllow.Visible = false;
            ExchRawMaterialsRow.Visible = false;
            rowService.Visible = false;
        }

        internal override void RestoreReportLayout()
        {
            base.RestoreReportLayout();
            SetupDefaultRowVisibility();
        }

        protected override void SetupDefaultRowVisibility()
        {
            base.SetupDefaultRowVisibility();

            if (!AutoShowCategories)
            {
                return;
            }

            ShearStressRow.Visible = XchangerSuiteFileRow.Visible;
            TubeTemperaturesRow.Visible = XchangerSuiteFileRow.Visible;

            rowUserEvents.Visible = ExchOutputViewModels.Any(x => x.UserEvents != null);
            rowLossEvents.Visible = ExchOutputViewModels.Any(x => x.LossEvents != null);
            var optimizerReportViewModels = ExchOutputViewModels.Cast<ShellTubeOutputViewModel>().ToList();

            rowUtilityEvents.Visible = optimizerReportViewModels.Any(x => x.ReplacePartEvents != null);
            rowHeatRecoveryEvents.Visible = optimizerReportViewModels.Any(x => x.HeatRecoveryEvents != null);
            rowUtilityEvents.Visible = optimizerReportViewModels.Any(x => x.UtilityEvents != null);
            rowReplacePartEvents.Visible = optimizerReportViewModels.Any(x => x.ReplacePartEvents != null);
        }

        public override void RefreshCaptions()
        {
            var operation = new SetRowCaptionOperation<ShellTubeOutputViewModel>();
            VGrid.RowsIterator.DoOperation(operation);
        }

        public override void RefreshGrid()
        {
            RefreshCaptions();
            SetupDefaultRowVisibility();
            rowDisplayOptionItemsGridControl.RefreshDataSource();
        }

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dataVGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.shellTubeBindingSource2 = new System.Windows.Forms.BindingSource();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowBareGrossAreaPerExchanger = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFabricationScope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubepasses = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubeLayout = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTemaType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeliumLeakTest = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSeriesParallel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellAndKettleDiam = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellDesignConditions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanDesignConditions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatShellWithClad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatChanWithClad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatTubeshtWithClad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatFloatingHeadCoverWithClad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMatBaffles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBaffleTypeAndQty = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBaffleCentralSpacing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFirstBaffleSpacing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBaffleCutDescription = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrosspasses = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeightUnderNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFloatingHeadSupportPlate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImpingementProtectionDescription = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideSkinTemperature = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideWallMetalTemperature = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideCrossflowShearStress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideLongitudinalShearStress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanShellCorAllow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellInletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellOutletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellAuxNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanInletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanOutletNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanAuxNozzles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellInletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellOutletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanInletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChanOutletLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPierHeightAboveGrade = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowActualStackingCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnitFlowConfiguration = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChannelLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChannelMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChannelPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBundleLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBundleMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBundlePrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscLaborPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscMaterialPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMiscPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellWrapupPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnitWrapupPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeatTreatment = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowApi660 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowExpansionJoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTemaClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideVelocityMinMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideSkinTemperature = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideWallMetalTemperature = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTubesideShearStress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideFlowRate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideProcessTemperatures = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsidePressDrop = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideFrictionFactorMultiplier = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideFoulingFactHtri = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideVelocityMidpoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShellsideFlowFractions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrossflowVelocityMinMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWindowVelocityMinMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPricePerEmptyWeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmptyWtPerShell = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmptyWtTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHydrotestWtPerShell = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHydrotestWtTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBundleWeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeatRecoveryEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReplacePartEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUtilityEvents = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowItem = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowService = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOption = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.repositoryItemColorPickEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellTubeBindingSource2)).BeginInit();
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
            this.dataVGridControl.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.dataVGridControl.DataSource = this.shellTubeBindingSource2;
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
            this.rowBareGrossAreaPerExchanger,
            this.rowFabricationScope,
            this.rowTubepasses,
            this.rowTubeLayout,
            this.rowTemaType,
            this.rowHeliumLeakTest,
            this.rowSeriesParallel,
            this.rowShellAndKettleDiam,
            this.rowShellDesignConditions,
            this.rowChanDesignConditions,
            this.rowMatShellWithClad,
            this.rowMatChanWithClad,
            this.rowMatTubeshtWithClad,
            this.rowMatFloatingHeadCoverWithClad,
            this.rowMatBaffles,
            this.rowBaffleTypeAndQty,
            this.rowBaffleCentralSpacing,
            this.rowFirstBaffleSpacing,
            this.rowBaffleCutDescription,
            this.rowCrosspasses,
            this.rowHeightUnderNozzles,
            this.rowFloatingHeadSupportPlate,
            this.rowImpingementProtectionDescription,
            this.rowShellsideSkinTemperature,
            this.rowShellsideWallMetalTemperature,
            this.rowShellsideCrossflowShearStress,
            this.rowShellsideLongitudinalShearStress,
            this.rowChanShellCorAllow,
            this.rowShellInletNozzles,
            this.rowShellOutletNozzles,
            this.rowShellAuxNozzles,
            this.rowChanInletNozzles,
            this.rowChanOutletNozzles,
            this.rowChanAuxNozzles,
            this.rowShellInletLine,
            this.rowShellOutletLine,
            this.rowChanInletLine,
            this.rowChanOutletLine,
            this.rowPierHeightAboveGrade,
            this.rowActualStackingCount,
            this.rowUnitFlowConfiguration,
            this.rowChannelLaborPrice,
            this.rowChannelMaterialPrice,
            this.rowChannelPrice,
            this.rowBundleLaborPrice,
            this.rowBundleMaterialPrice,
            this.rowBundlePrice,
            this.rowShellLaborPrice,
            this.rowShellMaterialPrice,
            this.rowShellPrice,
            this.rowMiscLaborPrice,
            this.rowMiscMaterialPrice,
            this.rowMiscPrice,
            this.rowSize,
            this.rowShellWrapupPrice,
            this.rowUnitWrapupPrice,
            this.rowHeatTreatment,
            this.rowApi660,
            this.rowExpansionJoint,
            this.rowTemaClass,
            this.rowTubesideVelocityMinMax,
            this.rowTubesideSkinTemperature,
            this.rowTubesideWallMetalTemperature,
            this.rowTubesideShearStress,
            this.rowShellsideFlowRate,
            this.rowShellsideProcessTemperatures,
            this.rowShellsidePressDrop,
            this.rowShellsideFrictionFactorMultiplier,
            this.rowShellsideFoulingFactHtri,
            this.rowShellsideVelocityMidpoint,
            this.rowShellsideFlowFractions,
            this.rowCrossflowVelocityMinMax,
            this.rowWindowVelocityMinMax,
            this.rowPricePerEmptyWeight,
            this.rowEmptyWtPerShell,
            this.rowEmptyWtTotal,
            this.rowHydrotestWtPerShell,
            this.rowHydrotestWtTotal,
            this.rowBundleWeight,
            this.rowHeatRecoveryEvents,
            this.rowReplacePartEvents,
            this.rowUtilityEvents,
            this.rowItem,
            this.rowService,
            this.rowOption,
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
            // shellTubeBindingSource2
            // 
            this.shellTubeBindingSource2.DataSource = typeof(ValmeDor.ViewModels.ShellTubeOutputViewModel);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // rowBareGrossAreaPerExchanger
            // 
            this.rowBareGrossAreaPerExchanger.Name = "rowBareGrossAreaPerExchanger";
            this.rowBareGrossAreaPerExchanger.Properties.Caption = "Bare Area Per Shell, Gross";
            this.rowBareGrossAreaPerExchanger.Properties.FieldName = "BareGrossAreaPerExchanger";
            // 
            // rowFabricationScope
            // 
            this.rowFabricationScope.Name = "rowFabricationScope";
            this.rowFabricationScope.Properties.Caption = "Fabrication scope";
            this.rowFabricationScope.Properties.FieldName = "FabricationScope";
            // 
            // rowTubepasses
            // 
            this.rowTubepasses.Name = "rowTubepasses";
            this.rowTubepasses.Properties.Caption = "Tubepasses";
            this.rowTubepasses.Properties.FieldName = "Tubepasses";
            // 
            // rowTubeLayout
            // 
            this.rowTubeLayout.Name = "rowTubeLayout";
            this.rowTubeLayout.Properties.Caption = "Tube Layout";
            this.rowTubeLayout.Properties.FieldName = "TubeLayout";
            // 
            // rowTemaType
            // 
            this.rowTemaType.Name = "rowTemaType";
            this.rowTemaType.Properties.Caption = "TEMA Type";
            this.rowTemaType.Properties.FieldName = "TemaType";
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
            // rowChanDesignConditions
            // 
            this.rowChanDesignConditions.Name = "rowChanDesignConditions";
            this.rowChanDesignConditions.Properties.Caption = "Tubeside";
            this.rowChanDesignConditions.Properties.FieldName = "ChanDesignConditions";
            // 
            // rowMatShellWithClad
            // 
            this.rowMatShellWithClad.Name = "rowMatShellWithClad";
            this.rowMatShellWithClad.Properties.Caption = "Shell";
            this.rowMatShellWithClad.Properties.FieldName = "MatShellWithClad";
            // 
            // rowMatChanWithClad
            // 
            this.rowMatChanWithClad.Name = "rowMatChanWithClad";
            this.rowMatChanWithClad.Properties.Caption = "Channel";
            this.rowMatChanWithClad.Properties.FieldName = "MatChanWithClad";
            // 
            // rowMatTubeshtWithClad
            // 
            this.rowMatTubeshtWithClad.Name = "rowMatTubeshtWithClad";
            this.rowMatTubeshtWithClad.Properties.Caption = "Tubesheet";
            this.rowMatTubeshtWithClad.Properties.FieldName = "MatTubeshtWithClad";
            // 
            // rowMatFloatingHeadCoverWithClad
            // 
            this.rowMatFloatingHeadCoverWithClad.Name = "rowMatFloatingHeadCoverWithClad";
            this.rowMatFloatingHeadCoverWithClad.Properties.Caption = "Floating Head Cover";
            this.rowMatFloatingHeadCoverWithClad.Properties.FieldName = "MatFloatingHeadCoverWithClad";
            // 
            // rowMatBaffles
            // 
            this.rowMatBaffles.Name = "rowMatBaffles";
            this.rowMatBaffles.Properties.Caption = "Baffles";
            this.rowMatBaffles.Properties.FieldName = "MatBaffles";
            // 
            // rowBaffleTypeAndQty
            // 
            this.rowBaffleTypeAndQty.Name = "rowBaffleTypeAndQty";
            this.rowBaffleTypeAndQty.Properties.Caption = "Baffle Type / Crosspasses";
            this.rowBaffleTypeAndQty.Properties.FieldName = "BaffleTypeAndQty";
            // 
            // rowBaffleCentralSpacing
            // 
            this.rowBaffleCentralSpacing.Name = "rowBaffleCentralSpacing";
            this.rowBaffleCentralSpacing.Properties.Caption = "Baffle Spacing, Central";
            this.rowBaffleCentralSpacing.Properties.FieldName = "BaffleCentralSpacing";
            // 
            // rowFirstBaffleSpacing
            // 
            this.rowFirstBaffleSpacing.Name = "rowFirstBaffleSpacing";
            this.rowFirstBaffleSpacing.Properties.Caption = "First Baffle Spacing";
            this.rowFirstBaffleSpacing.Properties.FieldName = "FirstBaffleSpacing";
            // 
            // rowBaffleCutDescription
            // 
            this.rowBaffleCutDescription.Name = "rowBaffleCutDescription";
            this.rowBaffleCutDescription.Properties.Caption = "Baffle Cut";
            this.rowBaffleCutDescription.Properties.FieldName = "BaffleCutDescription";
            // 
            // rowCrosspasses
            // 
            this.rowCrosspasses.Name = "rowCrosspasses";
            this.rowCrosspasses.Properties.Caption = "Crosspasses";
            this.rowCrosspasses.Properties.FieldName = "Crosspasses";
            // 
            // rowHeightUnderNozzles
            // 
            this.rowHeightUnderNozzles.Name = "rowHeightUnderNozzles";
            this.rowHeightUnderNozzles.Properties.Caption = "Height Under Nozzles";
            this.rowHeightUnderNozzles.Properties.FieldName = "HeightUnderNozzles";
            // 
            // rowFloatingHeadSupportPlate
            // 
            this.rowFloatingHeadSupportPlate.Name = "rowFloatingHeadSupportPlate";
            this.rowFloatingHeadSupportPlate.Properties.Caption = "Floating Head Support Plate";
            this.rowFloatingHeadSupportPlate.Properties.FieldName = "FloatingHeadSupportPlate";
            // 
            // rowImpingementProtectionDescription
            // 
            this.rowImpingementProtectionDescription.Name = "rowImpingementProtectionDescription";
            this.rowImpingementProtectionDescription.Properties.Caption = "Impingement Protection";
            this.rowImpingementProtectionDescription.Properties.FieldName = "ImpingementProtectionDescription";
            // 
            // rowShellsideSkinTemperature
            // 
            this.rowShellsideSkinTemperature.Name = "rowShellsideSkinTemperature";
            this.rowShellsideSkinTemperature.Properties.Caption = "Shellside Tube Skin Temperature";
            this.rowShellsideSkinTemperature.Properties.FieldName = "ShellsideSkinTemperature";
            // 
            // rowShellsideWallMetalTemperature
            // 
            this.rowShellsideWallMetalTemperature.Name = "rowShellsideWallMetalTemperature";
            this.rowShellsideWallMetalTemperature.Properties.Caption = "Shellside Tube Wall Metal Temperature";
            this.rowShellsideWallMetalTemperature.Properties.FieldName = "ShellsideWallMetalTemperature";
            // 
            // rowShellsideCrossflowShearStress
            // 
            this.rowShellsideCrossflowShearStress.Name = "rowShellsideCrossflowShearStress";
            this.rowShellsideCrossflowShearStress.Properties.Caption = "Shellside Crossflow Shear Stress";
            this.rowShellsideCrossflowShearStress.Properties.FieldName = "ShellsideCrossflowShearStress";
            // 
            // rowShellsideLongitudinalShearStress
            // 
            this.rowShellsideLongitudinalShearStress.Name = "rowShellsideLongitudinalShearStress";
            this.rowShellsideLongitudinalShearStress.Properties.Caption = "Shellside Longitudinal Shear Stress";
            this.rowShellsideLongitudinalShearStress.Properties.FieldName = "ShellsideLongitudinalShearStress";
            // 
            // rowChanShellCorAllow
            // 
            this.rowChanShellCorAllow.Name = "rowChanShellCorAllow";
            this.rowChanShellCorAllow.Properties.Caption = "Corrosion Allowance";
            this.rowChanShellCorAllow.Properties.FieldName = "ChanShellCorAllow";
            // 
            // rowShellInletNozzles
            // 
            this.rowShellInletNozzles.Name = "rowShellInletNozzles";
            this.rowShellInletNozzles.Properties.Caption = "Shell Inlet";
            this.rowShellInletNozzles.Properties.FieldName = "ShellInletNozzles";
            // 
            // rowShellOutletNozzles
            // 
            this.rowShellOutletNozzles.Name = "rowShellOutletNozzles";
            this.rowShellOutletNozzles.Properties.Caption = "Shell Outlet";
            this.rowShellOutletNozzles.Properties.FieldName = "ShellOutletNozzles";
            // 
            // rowShellAuxNozzles
            // 
            this.rowShellAuxNozzles.Name = "rowShellAuxNozzles";
            this.rowShellAuxNozzles.Properties.Caption = "Shell Auxiliary";
            this.rowShellAuxNozzles.Properties.FieldName = "ShellAuxNozzles";
            // 
            // rowChanInletNozzles
            // 
            this.rowChanInletNozzles.Name = "rowChanInletNozzles";
            this.rowChanInletNozzles.Properties.Caption = "Channel Inlet";
            this.rowChanInletNozzles.Properties.FieldName = "ChanInletNozzles";
            // 
            // rowChanOutletNozzles
            // 
            this.rowChanOutletNozzles.Name = "rowChanOutletNozzles";
            this.rowChanOutletNozzles.Properties.Caption = "Channel Outlet";
            this.rowChanOutletNozzles.Properties.FieldName = "ChanOutletNozzles";
            // 
            // rowChanAuxNozzles
            // 
            this.rowChanAuxNozzles.Name = "rowChanAuxNozzles";
            this.rowChanAuxNozzles.Properties.Caption = "Channel Auxiliary";
            this.rowChanAuxNozzles.Properties.FieldName = "ChanAuxNozzles";
            // 
            // rowShellInletLine
            // 
            this.rowShellInletLine.Name = "rowShellInletLine";
            this.rowShellInletLine.Properties.Caption = "Shell Inlet Line";
            this.rowShellInletLine.Properties.FieldName = "ShellInletLine";
            // 
            // rowShellOutletLine
            // 
            this.rowShellOutletLine.Name = "rowShellOutletLine";
            this.rowShellOutletLine.Properties.Caption = "Shell Outlet Line";
            this.rowShellOutletLine.Properties.FieldName = "ShellOutletLine";
            // 
            // rowChanInletLine
            // 
            this.rowChanInletLine.Name = "rowChanInletLine";
            this.rowChanInletLine.Properties.Caption = "Channel Inlet Line";
            this.rowChanInletLine.Properties.FieldName = "ChanInletLine";
            // 
            // rowChanOutletLine
            // 
            this.rowChanOutletLine.Name = "rowChanOutletLine";
            this.rowChanOutletLine.Properties.Caption = "Channel Outlet Line";
            this.rowChanOutletLine.Properties.FieldName = "ChanOutletLine";
            // 
            // rowPierHeightAboveGrade
            // 
            this.rowPierHeightAboveGrade.Name = "rowPierHeightAboveGrade";
            this.rowPierHeightAboveGrade.Properties.Caption = "Height Above Grade";
            this.rowPierHeightAboveGrade.Properties.FieldName = "PierHeightAboveGrade";
            // 
            // rowActualStackingCount
            // 
            this.rowActualStackingCount.Name = "rowActualStackingCount";
            this.rowActualStackingCount.Properties.Caption = "Shell Stacking";
            this.rowActualStackingCount.Properties.FieldName = "ActualStackingCount";
            // 
            // rowUnitFlowConfiguration
            // 
            this.rowUnitFlowConfiguration.Name = "rowUnitFlowConfiguration";
            this.rowUnitFlowConfiguration.Properties.Caption = "Flow Arrangement";
            this.rowUnitFlowConfiguration.Properties.FieldName = "UnitFlowConfiguration";
            // 
            // rowChannelLaborPrice
            // 
            this.rowChannelLaborPrice.Name = "rowChannelLaborPrice";
            this.rowChannelLaborPrice.Properties.Caption = "Channel Labor";
            this.rowChannelLaborPrice.Properties.FieldName = "ChannelLaborPrice";
            // 
            // rowChannelMaterialPrice
            // 
            this.rowChannelMaterialPrice.Name = "rowChannelMaterialPrice";
            this.rowChannelMaterialPrice.Properties.Caption = "Channel Material";
            this.rowChannelMaterialPrice.Properties.FieldName = "ChannelMaterialPrice";
            // 
            // rowChannelPrice
            // 
            this.rowChannelPrice.Name = "rowChannelPrice";
            this.rowChannelPrice.Properties.Caption = "Channel Total";
            this.rowChannelPrice.Properties.FieldName = "ChannelPrice";
            // 
            // rowBundleLaborPrice
            // 
            this.rowBundleLaborPrice.Name = "rowBundleLaborPrice";
            this.rowBundleLaborPrice.Properties.Caption = "Bundle Labor";
            this.rowBundleLaborPrice.Properties.FieldName = "BundleLaborPrice";
            // 
            // rowBundleMaterialPrice
            // 
            this.rowBundleMaterialPrice.Name = "rowBundleMaterialPrice";
            this.rowBundleMaterialPrice.Properties.Caption = "Bundle Material";
            this.rowBundleMaterialPrice.Properties.FieldName = "BundleMaterialPrice";
            // 
            // rowBundlePrice
            // 
            this.rowBundlePrice.Name = "rowBundlePrice";
            this.rowBundlePrice.Properties.Caption = "Bundle Total";
            this.rowBundlePrice.Properties.FieldName = "BundlePrice";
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
            // rowShellWrapupPrice
            // 
            this.rowShellWrapupPrice.Name = "rowShellWrapupPrice";
            this.rowShellWrapupPrice.Properties.Caption = "Shell Wrap-up Price";
            this.rowShellWrapupPrice.Properties.FieldName = "ShellWrapupPrice";
            // 
            // rowUnitWrapupPrice
            // 
            this.rowUnitWrapupPrice.Name = "rowUnitWrapupPrice";
            this.rowUnitWrapupPrice.Properties.Caption = "Unit Wrap-up Price";
            this.rowUnitWrapupPrice.Properties.FieldName = "UnitWrapupPrice";
            // 
            // rowHeatTreatment
            // 
            this.rowHeatTreatment.Name = "rowHeatTreatment";
            this.rowHeatTreatment.Properties.Caption = "Heat treatment";
            this.rowHeatTreatment.Properties.FieldName = "HeatTreatment";
            // 
            // rowApi660
            // 
            this.rowApi660.Name = "rowApi660";
            this.rowApi660.Properties.Caption = "API 660";
            this.rowApi660.Properties.FieldName = "Api660";
            // 
            // rowExpansionJoint
            // 
            this.rowExpansionJoint.Name = "rowExpansionJoint";
            this.rowExpansionJoint.Properties.Caption = "Expansion Joint";
            this.rowExpansionJoint.Properties.FieldName = "ExpansionJoint";
            // 
            // rowTemaClass
            // 
            this.rowTemaClass.Name = "rowTemaClass";
            this.rowTemaClass.Properties.Caption = "TEMA Class";
            this.rowTemaClass.Properties.FieldName = "TemaClass";
            // 
            // rowTubesideVelocityMinMax
            // 
            this.rowTubesideVelocityMinMax.Name = "rowTubesideVelocityMinMax";
            this.rowTubesideVelocityMinMax.Properties.Caption = "Tubeside Velocity";
            this.rowTubesideVelocityMinMax.Properties.FieldName = "TubesideVelocityMinMax";
            // 
            // rowTubesideSkinTemperature
            // 
            this.rowTubesideSkinTemperature.Name = "rowTubesideSkinTemperature";
            this.rowTubesideSkinTemperature.Properties.Caption = "Tubeside Tube Skin Temperature";
            this.rowTubesideSkinTemperature.Properties.FieldName = "TubesideSkinTemperature";
            // 
            // rowTubesideWallMetalTemperature
            // 
            this.rowTubesideWallMetalTemperature.Name = "rowTubesideWallMetalTemperature";
            this.rowTubesideWallMetalTemperature.Properties.Caption = "Tubeside Tube Wall Metal Temperature";
            this.rowTubesideWallMetalTemperature.Properties.FieldName = "TubesideWallMetalTemperature";
            // 
            // rowTubesideShearStress
            // 
            this.rowTubesideShearStress.Name = "rowTubesideShearStress";
            this.rowTubesideShearStress.Properties.Caption = "Tubeside Shear Stress";
            this.rowTubesideShearStress.Properties.FieldName = "TubesideShearStress";
            // 
            // rowShellsideFlowRate
            // 
            this.rowShellsideFlowRate.Name = "rowShellsideFlowRate";
            this.rowShellsideFlowRate.Properties.Caption = "Shellside Flow Rate";
            this.rowShellsideFlowRate.Properties.FieldName = "ShellsideFlowRate";
            // 
            // rowShellsideProcessTemperatures
            // 
            this.rowShellsideProcessTemperatures.Name = "rowShellsideProcessTemperatures";
            this.rowShellsideProcessTemperatures.Properties.Caption = "Shellside Temperature";
            this.rowShellsideProcessTemperatures.Properties.FieldName = "ShellsideProcessTemperatures";
            // 
            // rowShellsidePressDrop
            // 
            this.rowShellsidePressDrop.Name = "rowShellsidePressDrop";
            this.rowShellsidePressDrop.Properties.Caption = "Shellside Pressure Drop";
            this.rowShellsidePressDrop.Properties.FieldName = "ShellsidePressDrop";
            // 
            // rowShellsideFrictionFactorMultiplier
            // 
            this.rowShellsideFrictionFactorMultiplier.Name = "rowShellsideFrictionFactorMultiplier";
            this.rowShellsideFrictionFactorMultiplier.Properties.Caption = "Shellside Friction Factor Multiplier";
            this.rowShellsideFrictionFactorMultiplier.Properties.FieldName = "ShellsideFrictionFactorMultiplier";
            // 
            // rowShellsideFoulingFactHtri
            // 
            this.rowShellsideFoulingFactHtri.Name = "rowShellsideFoulingFactHtri";
            this.rowShellsideFoulingFactHtri.Properties.Caption = "Shellside Fouling Factor";
            this.rowShellsideFoulingFactHtri.Properties.FieldName = "ShellsideFoulingFactHtri";
            // 
            // rowShellsideVelocityMidpoint
            // 
            this.rowShellsideVelocityMidpoint.Name = "rowShellsideVelocityMidpoint";
            this.rowShellsideVelocityMidpoint.Properties.Caption = "Shellside Midpoint Velocity";
            this.rowShellsideVelocityMidpoint.Properties.FieldName = "ShellsideVelocityMidpoint";
            // 
            // rowShellsideFlowFractions
            // 
            this.rowShellsideFlowFractions.Name = "rowShellsideFlowFractions";
            this.rowShellsideFlowFractions.Properties.Caption = "Shellside Flow Fractions";
            this.rowShellsideFlowFractions.Properties.FieldName = "ShellsideFlowFractions";
            // 
            // rowCrossflowVelocityMinMax
            // 
            this.rowCrossflowVelocityMinMax.Name = "rowCrossflowVelocityMinMax";
            this.rowCrossflowVelocityMinMax.Properties.Caption = "Crossflow Velocity";
            this.rowCrossflowVelocityMinMax.Properties.FieldName = "CrossflowVelocityMinMax";
            // 
            // rowWindowVelocityMinMax
            // 
            this.rowWindowVelocityMinMax.Name = "rowWindowVelocityMinMax";
            this.rowWindowVelocityMinMax.Properties.Caption = "Window Velocity";
            this.rowWindowVelocityMinMax.Properties.FieldName = "WindowVelocityMinMax";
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
            // rowBundleWeight
            // 
            this.rowBundleWeight.Name = "rowBundleWeight";
            this.rowBundleWeight.Properties.Caption = "Bundle Weight";
            this.rowBundleWeight.Properties.FieldName = "BundleWeight";
            // 
            // rowHeatRecoveryEvents
            // 
            this.rowHeatRecoveryEvents.Name = "rowHeatRecoveryEvents";
            this.rowHeatRecoveryEvents.Properties.Caption = "Heat Recovery";
            this.rowHeatRecoveryEvents.Properties.FieldName = "HeatRecoveryEvents";
            // 
            // rowReplacePartEvents
            // 
            this.rowReplacePartEvents.Name = "rowReplacePartEvents";
            this.rowReplacePartEvents.Properties.Caption = "Replace Part";
            this.rowReplacePartEvents.Properties.FieldName = "ReplacePartEvents";
            // 
            // rowUtilityEvents
            // 
            this.rowUtilityEvents.Name = "rowUtilityEvents";
            this.rowUtilityEvents.Properties.Caption = "Utility Consumption";
            this.rowUtilityEvents.Properties.FieldName = "UtilityEvents";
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
            // ShellTubeOutputForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 630);
            this.ControlBox = false;
            this.Name = "ShellTubeOutputForm";
            this.Text = "Shell and Tube Heat Exchangers";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellTubeBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraVerticalGrid.VGridControl dataVGridControl;
        private System.Windows.Forms.BindingSource shellTubeBindingSource2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBareGrossAreaPerExchanger;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFabricationScope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubepasses;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubeLayout;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTemaType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeliumLeakTest;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSeriesParallel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellAndKettleDiam;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellDesignConditions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanDesignConditions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatShellWithClad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatChanWithClad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatTubeshtWithClad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatFloatingHeadCoverWithClad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMatBaffles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBaffleTypeAndQty;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBaffleCentralSpacing;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFirstBaffleSpacing;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBaffleCutDescription;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrosspasses;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeightUnderNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFloatingHeadSupportPlate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImpingementProtectionDescription;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideSkinTemperature;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideWallMetalTemperature;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideCrossflowShearStress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideLongitudinalShearStress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanShellCorAllow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellInletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellOutletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellAuxNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanInletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanOutletNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanAuxNozzles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellInletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellOutletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanInletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChanOutletLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPierHeightAboveGrade;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowActualStackingCount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnitFlowConfiguration;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChannelLaborPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChannelMaterialPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChannelPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBundleLaborPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBundleMaterialPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBundlePrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellLaborPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellMaterialPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMiscLaborPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMiscMaterialPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMiscPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellWrapupPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnitWrapupPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeatTreatment;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowApi660;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowExpansionJoint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTemaClass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideVelocityMinMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideSkinTemperature;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideWallMetalTemperature;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTubesideShearStress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideFlowRate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideProcessTemperatures;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsidePressDrop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideFrictionFactorMultiplier;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideFoulingFactHtri;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideVelocityMidpoint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShellsideFlowFractions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrossflowVelocityMinMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWindowVelocityMinMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPricePerEmptyWeight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmptyWtPerShell;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmptyWtTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHydrotestWtPerShell;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHydrotestWtTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBundleWeight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeatRecoveryEvents;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReplacePartEvents;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUtilityEvents;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowItem;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowService;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOption;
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
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowXchangerSuiteFile;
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
