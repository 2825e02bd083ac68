/*
 * Shows air cooler results in a read-only DevExpress vertical grid, built on a base output form
 * shared with other exchanger types. The constructor gives the designer-built grid and rows to the
 * base form and binds the grid to the comparison's air cooler view models. It then groups the
 * editor rows under category rows with AddRows and hides a fixed set of them. RefreshGrid
 * reapplies captions and visibility. The three event rows are shown only when AutoShowCategories
 * is set and at least one bound model has that kind of event. RestoreReportLayout reruns those
 * visibility rules after the base restore.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    internal partial class AirCoolerOutputForm : ExchOutputForm
    {
        public AirCoolerOutputForm(IComparisonViewModel comparisonViewModel)
        {
            InitializeComponent();
            // Hands the designer grid to the base form through VGrid, so base-form operations such
            // as the caption refresh in RefreshCaptions walk this grid's rows.
            VGrid = dataVGridControl;
            SetupBomAndActivityRows(repositoryItemMemoEdit1);
            // The models are cast to the shared base type so base-form code can use them. ToList
            // takes a snapshot of the collection as it is at construction.
            ExchOutputViewModels = comparisonViewModel.AirCoolerOutputViewModels.Cast<ExchOutputViewModel>().ToList();

            // Only a ProjectComparisonViewModel gets the extra styles. Any other comparison type
            // skips this step.
            var projectComparisonViewModel = comparisonViewModel as ProjectComparisonViewModel;
            if (projectComparisonViewModel != null)
            {
                ApplyProjectComparisonStyles(projectComparisonViewModel);
            }

            SetupVGrid();
            // Replaces the designer's binding source, which was bound only to the view model type,
            // with the live collection.
            dataVGridControl.DataSource = comparisonViewModel.AirCoolerOutputViewModels;

            // Overrides the designer caption, which holds a "{0}" placeholder, with fixed air
            // cooler wording.
            rowPricePerExch.Properties.Caption = "Purchase Price Per Bay";
            NozzleCategoryRow.Properties.Caption = "Nozzles (Each Bundle)";
            PurchasePriceDetailsRow.Properties.Caption = "Purchase Price Details";
            ExchRawMaterialsRow.Properties.Caption = "Tubing Details";

            // One shared memo editor renders the multi-line text fields. rowItem gets extra height
            // so its text has room.
            rowItem.Properties.RowEdit = repositoryItemMemoEdit1;
            rowRemarks.Properties.RowEdit = repositoryItemMemoEdit1;
            rowInletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowOutletNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowAuxNozzles.Properties.RowEdit = repositoryItemMemoEdit1;
            rowTubeJointType.Properties.RowEdit = repositoryItemMemoEdit1;
            rowWinterType.Properties.RowEdit = repositoryItemMemoEdit1;
            rowInletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowOutletLine.Properties.RowEdit = repositoryItemMemoEdit1;
            rowXchangerSuiteFile.Properties.RowEdit = repositoryItemMemoEdit1;
            rowMotorElectricityEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowUserEvents.Properties.RowEdit = repositoryItemMemoEdit1;
            rowMaterialDatabaseDescription.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShopConfigurationDescription.Properties.RowEdit = repositoryItemMemoEdit1;
            rowItem.Height = 60;

            // Each list's order sets the order of the rows under its category. Value rows are
            // centred; the BOM and activity rows below use Near alignment.
            AddRows(ExchCategoryRow, new List<EditorRow>
            {
                rowItem, rowService, rowOption, rowBaySize, rowWinterType, rowBundlesPerBay, rowBayQty,
                rowFabricationScope, rowBareGrossAreaPerExchanger, rowBareGrossAreaPerUnit, rowEmptyWeightTotal,
                rowHydrotestWeightTotal, rowWtEmptyBundleTotal, rowWtStructuralTotal, rowWtLaddersWalwaysTotal,
                rowFanSummary, rowHeaderType, rowWalkwayPosition, rowNumLadders, rowShopLocation,
                rowShopConfigurationDescription, rowShopLaborRate, rowShopMaterialFactors,
                rowMaterialDatabaseDescription, rowCostAdder, rowRemarks
            }, HorzAlignment.Center);
            AddRows(PricesCategoryRow, new List<EditorRow>
            {
                rowPricePurchTotal, rowInstallationCost, rowOperatingCost, rowTotalCost
            }, HorzAlignment.Center);
            AddRows(EmissionsCategoryRow, new List<EditorRow>
            {
                rowFabrication_CO2e, rowInstallation_CO2e, rowOperating_CO2e, rowTotal_CO2e
            }, HorzAlignment.Center);
            AddRows(XchangerSuiteFileRow, new List<EditorRow>
            {
                rowXchangerSuiteFile, rowDutyHtri, rowOverDesignHtri, rowMtdHtri, rowU_RequiredHtri, rowU_ActualHtri,
                rowTubesideFlowRate, rowTubesideProcessTemperatures, rowTubesidePressDrop,
                rowTubesideFrictionFactorMultiplier, rowTubesideFoulingFactHtri, rowTubesideVelocityMidpoint
            }, HorzAlignment.Center);
            AddRows(BundleCategoryRow, new List<EditorRow>
            {
                rowTubeRows, rowTubeOutsideDiameter, rowTubeLength, rowTubeThickness, rowTubePitch, rowTubeType,
                rowTubeCountPerBundle, rowTubeJointType
            }, HorzAlignment.Center);
            AddRows(MaterialCategoryRow, new List<EditorRow>
            {
                rowMatTubeWithForm, rowMatHeader
            }, HorzAlignment.Center);
            AddRows(DesignCondCategoryRow, new List<EditorRow>
            {
                rowDesPress, rowDesTemp
            }, HorzAlignment.Center);
            AddRows(NozzleCategoryRow, new List<EditorRow>
            {
                rowInletNozzles, rowOutletNozzles, rowAuxNozzles
            }, HorzAlignment.Center);
            AddRows(PurchasePriceRow, new List<EditorRow>
            {
                rowPricePerExch, rowPriceWalkwaysAndLadders, rowPricePurchTotal2, rowUnitQuotedPrice,
                rowUnitPurchasePriceError, rowPricePerSurfaceArea
            }, HorzAlignment.Center);
            AddRows(PurchasePriceDetailsRow, new List<EditorRow>
            {
                rowPriceTubeMat, rowPriceMatHeader, rowPriceAluminum, rowPriceStructure, rowPriceBundleLabor,
                rowPriceLouver, rowPriceHeatingCoil, rowPriceAirRecirculation
            }, HorzAlignment.Center);
            AddRows(ExchRawMaterialsRow, new List<EditorRow>
            {
                rowTubePricePerLength, rowTubeQuantityPerExch, rowTubeQuantityPerUnit, rowTubePricePerExch,
                rowTubePricePerUnit, rowTubeInsertPricePerExch, rowTubeInsertPricePerUnit
            }, HorzAlignment.Center);
            // BomEditorRows and ActivityEditorRows come from the base form rather than from this
            // file's designer rows.
            AddRows(BomCategoryRow, BomEditorRows, HorzAlignment.Near);
            AddRows(ActivityCategoryRow, ActivityEditorRows, HorzAlignment.Near);
            AddRows(InstallCategoryRow, new List<EditorRow>
            {
                rowPlantLocation, rowInletLine, rowOutletLine
            }, HorzAlignment.Center);
            AddRows(InstallCostCategoryRow, new List<EditorRow>
            {
                rowPriceFreight, rowPriceEquipmentSetting, rowPriceFoundAndSteel, rowPricePiping, rowPriceElectrical,
                rowPriceInstruments, rowPriceInsulationAndPaint, rowPriceEngineering, rowPriceConstOverhead,
                rowPriceInsTaxes, rowPriceContingency, rowPriceContractorFee, rowInstallationCostTotal
            }, HorzAlignment.Center);
            AddRows(OperationsCategoryRow, new List<EditorRow>
            {
                rowLossEvents, rowMotorElectricityEvents, rowUserEvents, rowOperatingCostTotal
            }, HorzAlignment.Center);
            // Custom categories are added after every built-in category, so they appear below
            // them.
            AddCustomCategoryRows();

            // These rows start hidden. The event rows are not set here; their visibility changes
            // only when SetupDefaultRowVisibility runs through RefreshGrid or RestoreReportLayout.
            rowTubePitch.Visible = false;
            rowAuxNozzles.Visible = false;
            rowTubesideVelocityMidpoint.Visible = false;
            rowTubesideFoulingFactHtri.Visible = false;
            rowTubesidePressDrop.Visible = false;
            ExchRawMaterialsRow.Visible = false;
            rowService.Visible = false;
        }

        internal override void RestoreReportLayout()
        {
            // The base restore runs first, then the event-row rules are applied on top of the
            // restored layout.
            base.RestoreReportLayout();
            SetupDefaultRowVisibility();
        }

        protected override void SetupDefaultRowVisibility()
        {
            base.SetupDefaultRowVisibility();
            // With AutoShowCategories off, only the base rules apply and the event rows keep their
            // current visibility.
            if (!AutoShowCategories)
            {
                return;
            }

            // A row is visible when at least one model has non-null events. For example, with
            // three coolers where only one has LossEvents, rowLossEvents is shown. With no models,
            // Any is false and the row is hidden.
            rowUserEvents.Visible = ExchOutputViewModels.Any(x => x.UserEvents != null);
            rowLossEvents.Visible = ExchOutputViewModels.Any(x => x.LossEvents != null);
            // MotorElectricityEvents exists only on the air cooler model, so the base-typed list
            // is cast back before it is checked.
            rowMotorElectricityEvents.Visible = ExchOutputViewModels.Cast<AirCoolerOutputViewModel>().Any(x => x.MotorElectricityEvents != null);
        }

        public override void RefreshCaptions()
        {
            // The operation is typed on AirCoolerOutputViewModel and is applied to every row
            // through VGrid's iterator.
            var operation = new SetRowCaptionOperation<AirCoolerOutputViewModel>();
            VGrid.RowsIterator.DoOperation(operation);
        }

        public override void RefreshGrid()
        {
            // Captions are refreshed first, then row visibility, and finally the display-option
            // grid reloads its data source.
            RefreshCaptions();
            SetupDefaultRowVisibility();
            rowDisplayOptionItemsGridControl.RefreshDataSource();
        }
    }
}
