/*
 * Binds the heat recovery editors laid out in the designer part to live data. BindControls first
 * lets the base class bind the shared event fields, then wires three editors to the event view
 * model and two to the exchanger view model.
 */
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class HeatRecoveryUserControl : OperatingEventUserControl
    {
        public HeatRecoveryUserControl()
        {
            InitializeComponent();
        }

        public override void BindControls(OperatingEventViewModelBase operatingEvent, ExchViewModel exchViewModel)
        {
            base.BindControls(operatingEvent, exchViewModel);

            heatValueEdit.BindData(nameof(HeatRecoveryEventViewModel.HeatValuePerEnergyInput),
                                   nameof(HeatRecoveryEventViewModel.HeatValuePerEnergyUom), operatingEvent);
            heatRecoverOnStreamTimeEdit.BindData(nameof(HeatRecoveryEventViewModel.OnStreamTime),
                                                 nameof(HeatRecoveryEventViewModel.OnStreamTimeUom), operatingEvent);

            // Duty and its multiplier come from the exchanger view model, not from the event.
            heatRecoveryDutyEditor.BindData(nameof(ExchViewModel.Duty), nameof(ExchViewModel.DutyUom), exchViewModel, true);
            // The multiplier has no unit property, so null is passed; its designer setting also
            // turns off unit switching.
            heatRecoveryDutyMultiplierEdit.BindData(nameof(ExchViewModel.DutyMultiplier), null, exchViewModel, true);
			heatEmissionsFactor.BindData(nameof(HeatRecoveryEventViewModel.EmissionsFactorInput),
                                                nameof(HeatRecoveryEventViewModel.EmissionsFactorUom), operatingEvent);
        }
    }
}
