/*
 * Builds the input form for an air cooler's winterization, hot air recirculation and start-up
 * heater settings. The designer creates the editors, and BindData later fills each choice list and
 * binds every editor to a property of the AirCoolerViewModel. A change handler keeps the
 * recirculation editors enabled only when external hot air recirculation is the chosen
 * winterization type.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ValmeDor.ViewModels;
using ValmeDor.Calc.Enums;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    public partial class AirCoolerWinterizationInputControl : XtraUserControl
    {
        public AirCoolerWinterizationInputControl()
        {
            // Creates the editors that BindData fills, so BindData has to run after construction.
            InitializeComponent();
        }

        public void BindData(AirCoolerViewModel _airCoolerViewModel)
        {
            // Links the help panel to the scrollable container that holds all the editors.
            helpPanel1.LinkControls(xtraScrollableControl1);

            #region Winterization types
            // Each item pairs a caption with the enum's Description() text, and WinterType holds
            // that text, as the enable check below shows by comparing it to a Description().
            winterizationTypeEditor.AddEnumItem("None", WinterizationType.None.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers", WinterizationType.Louvers.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers with actuator", WinterizationType.LouversWithActuator.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers and heating coil", WinterizationType.LouversAndHeatingCoil.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers with actuator and heating coil", WinterizationType.LouversWithActuatorAndHeatingCoil.Description(), 0);
            winterizationTypeEditor.AddEnumItem("External hot air recirculation system", WinterizationType.ExternalHotAirRecirculation.Description(), 0);

            winterizationTypeEditor.BindData(nameof(AirCoolerViewModel.WinterType), _airCoolerViewModel);
            #endregion Winterization types

            #region Air recirculation types
            airRecirculationTypeEdit.AddEnumItem("Program", AirRecirculationDuctType.Program.Description(), 0);
            airRecirculationTypeEdit.AddEnumItem("Over one side", AirRecirculationDuctType.OverOneSide.Description(), 0);
            airRecirculationTypeEdit.AddEnumItem("Over both sides", AirRecirculationDuctType.OverBothSides.Description(), 0);

            airRecirculationTypeEdit.BindData(nameof(AirCoolerViewModel.AirRecirculationDuctTypeInput), _airCoolerViewModel);
            #endregion Air recirculation types

            // Both recirculation lengths take their unit from BayWidthUom, so they are shown in
            // the bay width's unit.
            sideDuctWidthEdit.BindData(nameof(AirCoolerViewModel.RecirculationSideDuctWidthInput), nameof(AirCoolerViewModel.BayWidthUom), _airCoolerViewModel);
            upperPlenumHeightEdit.BindData(nameof(AirCoolerViewModel.RecirculationUpperPlenumHeightInput), nameof(AirCoolerViewModel.BayWidthUom), _airCoolerViewModel);

            #region Start-up heater type
            // Clears any existing items first, so the list holds just the four entries added
            // below.
            startupHeaterTypeEdit.Editor.Properties.Items.Clear();
            startupHeaterTypeEdit.AddEnumItem("Program", AirCoolerStartupHeaterType.Program.Description(), 0);
            startupHeaterTypeEdit.AddEnumItem("None", AirCoolerStartupHeaterType.None.Description(), 0);
            startupHeaterTypeEdit.AddEnumItem("Heating coil", AirCoolerStartupHeaterType.HeatingCoil.Description(), 0);
            startupHeaterTypeEdit.AddEnumItem("Space heater", AirCoolerStartupHeaterType.SpaceHeater.Description(), 0);

            startupHeaterTypeEdit.BindData(nameof(AirCoolerViewModel.StartupHeaterTypeInput), _airCoolerViewModel);
            #endregion Start-up heater type

            #region Start-up heater service
            // Clears any existing items first, so the list holds just the five service entries
            // added below.
            heaterServiceTypeEdit.Editor.Properties.Items.Clear();
            heaterServiceTypeEdit.AddEnumItem("Program", AirCoolerStartupHeaterService.Program.Description(), 0);
            heaterServiceTypeEdit.AddEnumItem("Electric", AirCoolerStartupHeaterService.Electric.Description(), 0);
            heaterServiceTypeEdit.AddEnumItem("Propylene Glycol", AirCoolerStartupHeaterService.PropyleneGlycol.Description(), 0);
            heaterServiceTypeEdit.AddEnumItem("Steam", AirCoolerStartupHeaterService.Steam.Description(), 0);
            heaterServiceTypeEdit.AddEnumItem("Other", AirCoolerStartupHeaterService.OtherFluid.Description(), 0);

            heaterServiceTypeEdit.BindData(nameof(AirCoolerViewModel.StartupHeaterServiceInput), _airCoolerViewModel);
            #endregion Start-up heater service
            // The heater duty takes its unit from StartupHeaterDutyUom rather than from a length
            // unit.
            dutyPerHeaterEdit.BindData(nameof(AirCoolerViewModel.StartupHeaterDutyPerHeaterInput), nameof(AirCoolerViewModel.StartupHeaterDutyUom), _airCoolerViewModel);

            // The heater count is bound first, and its items are then filled with the whole
            // numbers 1 to 6.
            heatersPerBayEdit.BindData(nameof(AirCoolerViewModel.SpaceHeatersPerBayInput), _airCoolerViewModel);

            heatersPerBayEdit.Editor.Properties.Items.Add(1);
            heatersPerBayEdit.Editor.Properties.Items.Add(2);
            heatersPerBayEdit.Editor.Properties.Items.Add(3);
            heatersPerBayEdit.Editor.Properties.Items.Add(4);
            heatersPerBayEdit.Editor.Properties.Items.Add(5);
            heatersPerBayEdit.Editor.Properties.Items.Add(6);

            // Runs whenever WinterType changes and enables or disables the three recirculation
            // editors together. For example, choosing "Louvers" makes isHotAirRecirc false and
            // disables all three, while "External hot air recirculation system" enables them.
            this.ExecuteOnPropertyChanged(_airCoolerViewModel, nameof(AirCoolerViewModel.WinterType), () =>
            {
                var isHotAirRecirc = _airCoolerViewModel.WinterType == WinterizationType.ExternalHotAirRecirculation.Description();
                airRecirculationTypeEdit.Enabled = isHotAirRecirc;
                sideDuctWidthEdit.Enabled = isHotAirRecirc;
                upperPlenumHeightEdit.Enabled = isHotAirRecirc;
            });

            // Clears the help panel's focused control once all the editors are bound.
            helpPanel1.ClearFocusedControl();
        }


    }
}
