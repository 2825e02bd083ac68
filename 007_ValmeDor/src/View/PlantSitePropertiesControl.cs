/*
 * Binds a plant-site settings panel to view-model data supplied through two BindingSources. The
 * constructor wires the grid columns to utility-stream properties, and BindControls does
 * everything else: it fills the combo lists, binds the unit-aware editors, binds the plain
 * editors, attaches the utility-stream list to the grid, and keeps the grid's unit captions
 * current. BindControls is meant to run once after construction. A second call would add the combo
 * items again, and WinForms DataBindings.Add throws when the same control property is bound twice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using ValmeDor.Controls;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Repository;

namespace ValmeDor.View
{
    public partial class PlantSitePropertiesControl : UserControl
    {
        public PlantSitePropertiesControl()
        {
            InitializeComponent();

            // The designer leaves FieldName unset on every grid column. Setting it here with
            // nameof makes a renamed view-model property a compile error instead of a silently
            // empty column.
            colName.FieldName = nameof(UtilityStreamViewModel.Name);
            colInitialCost.FieldName = nameof(UtilityStreamViewModel.InitialCostPerDuty);
            colRecurringCost.FieldName = nameof(UtilityStreamViewModel.RecurringCostPerEnergy);
            colInitialEmissions.FieldName = nameof(UtilityStreamViewModel.InitialEmissionsPerDuty);
            colRecurringEmissions.FieldName = nameof(UtilityStreamViewModel.RecurringEmissionsPerEnergy);
            GridViewHelper.SetupAutoSizeGridEvents(gridView1, autoHide: false);
        }

        /// <summary>
        /// The first source is expected to have a PlantSiteViewModel as its DataSource, and
        /// RefreshGridUom relies on that. The second source supplies the grid rows.
        /// </summary>
        public void BindControls(BindingSource _activePlantSiteBindingSource, BindingSource _utilityStreamBindingSource)
        {
            // The designer gives the units combo no items, so its three choices are added here
            // before binding. Binding first would leave UomSystem with no matching item to
            // display.
            unitsComboBoxEdit.Properties.Items.AddRange(new[] { UomRepository.US, UomRepository.SI, UomRepository.MKH });
            currencyEdit.Properties.Items.AddRange(CurrencyRepository.GetDefaultCurrencies());

            // Each unit-aware editor is bound to a value property and a unit property. Several
            // editors share one unit property: the four labor rates use LaborRateUom, the two
            // steel costs use SteelCostUom, and four material factors use CO2e_Factor_Uom.
            laborerRateEdit.BindData(nameof(ViewModels.PlantSiteViewModel.LaborerRate), nameof(ViewModels.PlantSiteViewModel.LaborRateUom), _activePlantSiteBindingSource);
            steelWorkerEdit.BindData(nameof(ViewModels.PlantSiteViewModel.SteelWorkerRate), nameof(ViewModels.PlantSiteViewModel.LaborRateUom), _activePlantSiteBindingSource);
            electricianRateEdit.BindData(nameof(ViewModels.PlantSiteViewModel.ElectricianRate), nameof(ViewModels.PlantSiteViewModel.LaborRateUom), _activePlantSiteBindingSource);
            pipeWorkerRateEdit.BindData(nameof(ViewModels.PlantSiteViewModel.WelderRate), nameof(ViewModels.PlantSiteViewModel.LaborRateUom), _activePlantSiteBindingSource);
            rebarCostEdit.BindData(nameof(ViewModels.PlantSiteViewModel.RebarCost), nameof(ViewModels.PlantSiteViewModel.SteelCostUom), _activePlantSiteBindingSource);
            structureCostEdit.BindData(nameof(ViewModels.PlantSiteViewModel.StructuralSteelMaterialCost), nameof(ViewModels.PlantSiteViewModel.SteelCostUom), _activePlantSiteBindingSource);
            concreteCostEdit.BindData(nameof(ViewModels.PlantSiteViewModel.ConcreteCost), nameof(ViewModels.PlantSiteViewModel.ConcreteCostUom), _activePlantSiteBindingSource);
            formworkMaterialEdit.BindData(nameof(ViewModels.PlantSiteViewModel.FormworkCost), nameof(ViewModels.PlantSiteViewModel.FormworkCostUom), _activePlantSiteBindingSource);
            formworkAreaDensityEdit.BindData(nameof(ViewModels.PlantSiteViewModel.FormworkAreaDensity), nameof(ViewModels.PlantSiteViewModel.WeightPerAreaUom), _activePlantSiteBindingSource);
            soilBearingCapacityEdit.BindData(nameof(ViewModels.PlantSiteViewModel.SoilBearingCapacity), nameof(ViewModels.PlantSiteViewModel.SoilBearingCapacityUom), _activePlantSiteBindingSource);
            soilDensityEdit.BindData(nameof(ViewModels.PlantSiteViewModel.SoilDensity), nameof(ViewModels.PlantSiteViewModel.SoilDensityUom), _activePlantSiteBindingSource);
            footingDepthEdit.BindData(nameof(ViewModels.PlantSiteViewModel.FootingDepth), nameof(ViewModels.PlantSiteViewModel.FootingDepthUom), _activePlantSiteBindingSource);
            windPressureEdit.BindData(nameof(ViewModels.PlantSiteViewModel.WindPressure), nameof(ViewModels.PlantSiteViewModel.WindPressureUom), _activePlantSiteBindingSource);
            rebarCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.Rebar_CO2e_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Uom), _activePlantSiteBindingSource);
            steelCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.StructuralSteel_CO2e_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Uom), _activePlantSiteBindingSource);
            concreteCO2e.BindData(nameof(ViewModels.PlantSiteViewModel.Concrete_CO2e_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Uom), _activePlantSiteBindingSource);
            formworkCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.Formwork_CO2e_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Uom), _activePlantSiteBindingSource);
            paintCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.Paint_CO2e_Area_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Area_Uom), _activePlantSiteBindingSource);
            insulationCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.Insulation_CO2e_Volume_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Volume_Uom), _activePlantSiteBindingSource);
            insulationCladdingCO2Edit.BindData(nameof(ViewModels.PlantSiteViewModel.Insulation_Cladding_CO2e_Area_Factor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Area_Uom), _activePlantSiteBindingSource);
            truckFreightFactorEdit.BindData(nameof(ViewModels.PlantSiteViewModel.TruckFreightCO2eFactor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Transportation_Uom), _activePlantSiteBindingSource);
            marineFreightFactorEdit.BindData(nameof(ViewModels.PlantSiteViewModel.MarineVesselFreightCO2eFactor), nameof(ViewModels.PlantSiteViewModel.CO2e_Factor_Transportation_Uom), _activePlantSiteBindingSource);

            // Editors with no unit of measure go through the local helper, which binds their
            // EditValue, or Text for a label, straight to the plant-site property.
            BindControlEdit(currencyEdit, nameof(ViewModels.PlantSiteViewModel.Currency));
            BindControlEdit(laborProducivityEdit, nameof(ViewModels.PlantSiteViewModel.ProductivityFactor));
            BindControlEdit(bulkMaterialFactorEdit, nameof(ViewModels.PlantSiteViewModel.BulkMaterialFactor));
            BindControlEdit(seismicAccelEdit, nameof(ViewModels.PlantSiteViewModel.SeismicHorizAcceleration));
            BindControlEdit(asceComboEdit, nameof(ViewModels.PlantSiteViewModel.ASCE7Risk));
            BindControlEdit(unitsComboBoxEdit, nameof(ViewModels.PlantSiteViewModel.UomSystem));
            BindControlEdit(lowAlloyMaterialFactor, nameof(ViewModels.PlantSiteViewModel.LowAlloyPipeMaterialFactor));
            BindControlEdit(highAlloyMaterialFactor, nameof(ViewModels.PlantSiteViewModel.HighAlloyPipeMaterialFactor));
            BindControlEdit(carbonSteelMaterialFactor, nameof(ViewModels.PlantSiteViewModel.CarbonSteelPipeMaterialFactor));

            // The utilities editors pair each rate or factor with its own unit property. The
            // exception is heat recovery, which reuses UtilityCostPerEnergyUom.
            heatRecoveryValueEditor.BindData(nameof(ViewModels.PlantSiteViewModel.RecoveredHeatValuePerEnergy), nameof(ViewModels.PlantSiteViewModel.UtilityCostPerEnergyUom), _activePlantSiteBindingSource);
            heatEmissionsFactor.BindData(nameof(ViewModels.PlantSiteViewModel.RecoveredHeatEmissionsFactor), nameof(ViewModels.PlantSiteViewModel.RecoveredHeatEmissionsFactorUom), _activePlantSiteBindingSource);
            electricityEditor.BindData(nameof(ViewModels.PlantSiteViewModel.ElectricityRate), nameof(ViewModels.PlantSiteViewModel.ElectricityUom), _activePlantSiteBindingSource);
            electricityEmissionsFactor.BindData(nameof(ViewModels.PlantSiteViewModel.ElectricityEmissionsFactor), nameof(ViewModels.PlantSiteViewModel.ElectricityEmissionsFactorUom), _activePlantSiteBindingSource);

            // The grid rows come from the second source, and the columns read the fields named in
            // the constructor.
            gridControl1.DataSource = _utilityStreamBindingSource;

            currencyEdit.Properties.DropDownRows = 20; 
            // Currency can only be picked from the list. With typing disabled, the bound value can
            // only be one of the repository's default currencies.
            currencyEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            // The first call puts unit captions on the headers before any combo changes. After
            // that, changing the unit system or the currency rebuilds them, because either change
            // can alter the units of the stream values.
            RefreshGridUom();
            unitsComboBoxEdit.TextChanged += (s, a) => RefreshGridUom();
            currencyEdit.TextChanged += (s, a) => RefreshGridUom();

            // Captions are shared by all rows, so the units are taken from the first utility
            // stream only. Rows in other units would still show that first stream's unit text.
            void RefreshGridUom()
            {
                // The `as` cast gives null when the DataSource is not a PlantSiteViewModel.
                // Together with FirstOrDefault on an empty stream list, this passes a null unit to
                // SetCaption instead of throwing.
                var plantSite = _activePlantSiteBindingSource.DataSource as PlantSiteViewModel;
                var utilityStream = plantSite?.UtilityStreamViewModels.FirstOrDefault();
                
                // The "\n" splits each header onto two lines. Headers can show it because the
                // designer turns on ColumnHeaderAutoHeight and HTML header drawing.
                GridViewHelper.SetCaption(colInitialCost, "Initial\nCost", utilityStream?.InitialCostPerDutyUom.ToString());
                GridViewHelper.SetCaption(colRecurringCost, "Recurring\nCost", utilityStream?.RecurringCostPerEnergyUom.ToString());
                GridViewHelper.SetCaption(colInitialEmissions, "Initial\nEmissions", utilityStream?.InitialEmissionsPerDutyUom.ToString());
                GridViewHelper.SetCaption(colRecurringEmissions, "Recurring\nEmissions", utilityStream?.RecurringEmissionsPerEnergyUom.ToString());
            }

            // formattingEnabled is true and the null value is an empty string, so a cleared editor
            // writes null back to the property. OnPropertyChanged pushes each edit to the view
            // model immediately rather than waiting for validation.
            void BindControlEdit(Control control, string fieldName)
            {
                // A LabelControl has no EditValue to bind, so its Text is bound instead. The
                // method returns early so the EditValue binding below is never attempted on it.
                if (control is LabelControl)
                {
                    control.DataBindings.Add("Text", _activePlantSiteBindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                    return;
                }
                control.DataBindings.Add("EditValue", _activePlantSiteBindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            }
        }
    }
}
