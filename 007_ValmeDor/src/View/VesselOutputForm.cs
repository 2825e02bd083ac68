/*
 * Shows a vertical comparison grid of vessel results, built on the shared exchanger output form.
 * The constructor links the designer grid to the base VGrid and detaches rows that only apply to
 * exchangers. It then binds the vessel view models, groups rows under category rows and hides a
 * few. Later updates go through RefreshGrid and RestoreReportLayout, which both reapply
 * SetupDefaultRowVisibility. That method reads ExchOutputViewModels, the same vessel list cast to
 * the base view-model type.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Rows;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace ValmeDor.View
{
    internal partial class VesselOutputForm : ExchOutputForm
    {
        public VesselOutputForm(IComparisonViewModel comparisonViewModel)
        {

            // InitializeComponent must run first, because every row, editor and category row used
            // below is created there.
            InitializeComponent();
            // VGrid has to point at this grid before RemoveExchRows, because RemoveRowIfExists
            // reads VGrid.Rows.
            VGrid = dataVGridControl;
            // Takes exchanger-only rows out of the grid's top-level Rows collection before the
            // vessel categories are assembled.
            RemoveExchRows();
            //add pop-up memo field editor
            SetupBomAndActivityRows(repositoryItemMemoEdit1);
            // Cast throws InvalidCastException if any element is not an ExchOutputViewModel.
            // ToList makes a new list, so later changes to the source collection do not reach
            // ExchOutputViewModels. The list must be set before visibility is computed, because
            // Any throws on a null list.
            this.ExchOutputViewModels = comparisonViewModel.VesselOutputViewModels.Cast<ExchOutputViewModel>().ToList();

            if (comparisonViewModel is ProjectComparisonViewModel projVM)
            {
                // Extra styling applies only when the comparison is a ProjectComparisonViewModel.
                // Other comparison view models skip it.
                ApplyProjectComparisonStyles(projVM);
            }

            SetupVGrid();
            // Replaces the designer's binding source, so each row's FieldName now resolves against
            // the items of VesselOutputViewModels.
            dataVGridControl.DataSource = comparisonViewModel.VesselOutputViewModels;

            //Custom Captions
            rowPricePerExch.Properties.Caption = "Purchase Price, Each";
            // These fixed captions replace the designer captions. That includes the "{0}"
            // placeholder text that rowPricePerExch had.
            rowPricePurchTotal2.Properties.Caption = "Purchase Price, Total";
            rowUnitQuotedPrice.Properties.Caption = "Quoted Purchase Price, Total";
            rowUnitPurchasePriceError.Properties.Caption = "Purchase Price Error (%)";
            rowPricePurchTotal.Properties.Caption = "Purchase Price";
            PurchasePriceDetailsRow.Properties.Caption = "Purchase Price Details";
            ExchRawMaterialsRow.Properties.Caption = "Tubing Details";

            // One memo repository item is shared by the six rows below, so multi-line text opens
            // in a pop-up editor.
            rowItem.Properties.RowEdit = repositoryItemMemoEdit1;
            rowRemarks.Properties.RowEdit = repositoryItemMemoEdit1;
            rowChanShellCorAllow.Properties.RowEdit = repositoryItemMemoEdit1;
            rowHeatTreatment.Properties.RowEdit = repositoryItemMemoEdit1;
            rowMaterialDatabaseDescription.Properties.RowEdit = repositoryItemMemoEdit1;
            rowShopConfigurationDescription.Properties.RowEdit = repositoryItemMemoEdit1;

            // Item text can be long, so its row is given a fixed height of 60 pixels.
            rowItem.Height = 60;

            //Add vessel categories
            ExchCategoryRow.Properties.Caption = "Vessel";

            // Each AddRows call puts the listed rows under one category row with the given
            // alignment.
            AddRows(ExchCategoryRow, new List<EditorRow>()
            {
        rowItem, rowService, rowOption,
        rowSize, rowFabricationScope, rowNozzleSummary, rowBootDomeSummary,
        rowEmptyWtTotal, rowEmptyWtPerShell, rowHydrotestWtTotal, rowHydrotestWtPerShell,
        rowSeriesParallel,
        rowShopLocation, rowShopConfigurationDescription, rowShopLaborRate, rowShopMaterialFactors,
        rowMaterialDatabaseDescription, rowCostAdder, rowRemarks
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(PricesCategoryRow, new List<EditorRow>()
            {
               rowPricePurchTotal, rowInstallationCost, rowOperatingCost, rowTotalCost
            }, DevExpress.Utils.HorzAlignment.Center);


            //Add categories for emissions
            AddRows(EmissionsCategoryRow, new List<EditorRow>()
            {
                rowFabrication_CO2e,rowInstallation_CO2e,rowOperating_CO2e, rowTotal_CO2e
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(MaterialCategoryRow, new List<EditorRow>()
            {
                rowMatShellWithClad
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(DesignCondCategoryRow, new List<EditorRow>()
            {
                rowShellDesignConditions, rowChanShellCorAllow,rowHeatTreatment
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(PurchasePriceRow, new List<EditorRow>()
            {
                 rowPricePerExch, rowPricePurchTotal2, rowUnitQuotedPrice, rowUnitPurchasePriceError, rowPricePerEmptyWeight
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(InstallCategoryRow, new List<EditorRow>()
            {
                rowPlantLocation, rowPierHeightAboveGrade
            }, DevExpress.Utils.HorzAlignment.Center);

            // BOM and activity rows come from base-class lists, which SetupBomAndActivityRows
            // prepared above. Unlike the other groups, they use Near alignment.
            AddRows(BomCategoryRow, BomEditorRows, DevExpress.Utils.HorzAlignment.Near);
            AddRows(ActivityCategoryRow, ActivityEditorRows, HorzAlignment.Near);
        
            AddRows(InstallCostCategoryRow, new List<EditorRow>()
            {
                rowPriceFreight, rowPriceEquipmentSetting,
                rowPriceFoundAndSteel,  rowPricePiping, rowPriceInstruments, rowPriceInsulationAndPaint,
                rowPriceEngineering, rowPriceConstOverhead, rowPriceInsTaxes, rowPriceContingency, rowPriceContractorFee,
                rowInstallationCostTotal
            }, DevExpress.Utils.HorzAlignment.Center);

            AddRows(OperationsCategoryRow, new List<EditorRow>
            {
                rowLossEvents, rowUserEvents,
                rowOperatingCostTotal
            }, HorzAlignment.Center);

            // Custom category rows are added after all built-in categories.
            AddCustomCategoryRows();

            // These rows stay bound but are hidden. For example, rowChanShellCorAllow was placed
            // under DesignCondCategoryRow just above.
            rowChanShellCorAllow.Visible = false;
            ExchRawMaterialsRow.Visible = false;
            rowService.Visible = false;
        }

        internal override void RestoreReportLayout()
        {
            // Restoring a saved layout can change row visibility, so the vessel defaults are
            // reapplied afterwards.
            base.RestoreReportLayout();
            this.SetupDefaultRowVisibility();
        }

        protected override void SetupDefaultRowVisibility()
        {
            // The base rules run first, because the two lines below copy
            // XchangerSuiteFileRow.Visible as the base left it. When AutoShowCategories is false,
            // only the base rules apply.
            base.SetupDefaultRowVisibility();
            if (!AutoShowCategories)
            {
                return;
            }
            ShearStressRow.Visible = XchangerSuiteFileRow.Visible;
            TubeTemperaturesRow.Visible = XchangerSuiteFileRow.Visible;

            // A row shows when at least one vessel has a non-null value. For example, with three
            // vessels where only one has LossEvents, rowLossEvents is shown. An empty list hides
            // both rows.
            rowUserEvents.Visible = ExchOutputViewModels.Any(x => x.UserEvents != null);
            rowLossEvents.Visible = ExchOutputViewModels.Any(x => x.LossEvents != null);
        }

        public override void RefreshCaptions()
        {
            // The operation is typed on ShellTubeOutputViewModel and applied to every row through
            // RowsIterator.
            var op = new SetRowCaptionOperation<ShellTubeOutputViewModel>();
            VGrid.RowsIterator.DoOperation(op);
        }

        public override void RefreshGrid()
        {
            // Captions are refreshed first, then visibility, and then the display-options grid
            // reloads its data source.
            this.RefreshCaptions();
            this.SetupDefaultRowVisibility();
            rowDisplayOptionItemsGridControl.RefreshDataSource();
        }

        private void RemoveRowIfExists(BaseRow row)
        {
            // A null row is ignored, so callers can pass category rows that may not exist.
            if (row == null)
            {
                return;
            }
            // Only the grid's Rows collection is checked, so a row that is not in that collection
            // is left alone.
            if (VGrid.Rows.Contains(row))
            {
                VGrid.Rows.Remove(row);
            }
        }

        private void RemoveExchRows()
        {
            RemoveRowIfExists(rowBareGrossAreaPerUnit);
            RemoveRowIfExists(rowDutyHtri);
            RemoveRowIfExists(rowHeliumLeakTest);
            RemoveRowIfExists(rowMatTubeWithForm);
            RemoveRowIfExists(rowMtdHtri);
            RemoveRowIfExists(rowTubeCountPerBundle);
            RemoveRowIfExists(rowTubeInsertPricePerExch);
            RemoveRowIfExists(rowTubeInsertPricePerUnit);
            RemoveRowIfExists(rowTubeJointType);
            RemoveRowIfExists(rowTubeLength);
            RemoveRowIfExists(rowTubeOutsideDiameter);
            RemoveRowIfExists(rowTubePitch);
            RemoveRowIfExists(rowTubePricePerExch);
            RemoveRowIfExists(rowTubePricePerLength);
            RemoveRowIfExists(rowTubePricePerUnit);
            RemoveRowIfExists(rowTubeType);
            RemoveRowIfExists(rowTubeThickness);
            RemoveRowIfExists(rowTubeQuantityPerExch);
            RemoveRowIfExists(rowTubeQuantityPerUnit);
            RemoveRowIfExists(rowXchangerSuiteFile);
            RemoveRowIfExists(rowU_ActualHtri);
            RemoveRowIfExists(rowU_RequiredHtri);
            RemoveRowIfExists(rowTubesideFlowRate);
            RemoveRowIfExists(rowTubesideFoulingFactHtri);
            RemoveRowIfExists(rowTubesideFrictionFactorMultiplier);
            RemoveRowIfExists(rowTubesidePressDrop);
            RemoveRowIfExists(rowTubesideProcessTemperatures);
            RemoveRowIfExists(rowTubesideVelocityMidpoint);
            RemoveRowIfExists(rowPricePerSurfaceArea);
            RemoveRowIfExists(rowOverDesignHtri);
            // NozzleCategoryRow is a category row, detached here along with the editor rows.
            RemoveRowIfExists(NozzleCategoryRow);
            RemoveRowIfExists(rowShellAndKettleDiam);
            RemoveRowIfExists(rowShellLaborPrice);
            RemoveRowIfExists(rowShellMaterialPrice);
            RemoveRowIfExists(rowShellPrice);
            RemoveRowIfExists(rowMiscLaborPrice);
            RemoveRowIfExists(rowMiscMaterialPrice);
            RemoveRowIfExists(rowMiscPrice);
            RemoveRowIfExists(rowNozzleSummary);
            RemoveRowIfExists(rowBootDomeSummary);
            RemoveRowIfExists(rowSize);
        }


    }
}
