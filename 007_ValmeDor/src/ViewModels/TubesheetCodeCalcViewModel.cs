/*
 * Holds the inputs and computed results of a tubesheet code calculation, mostly as pairs of an
 * entered value (Input or Hold) and a computed one (Calc). Entered values go through SetInput, and
 * computed ones through SetProp or SetOutput from the base class. The class also owns the lists of
 * calculation cases and operating conditions, and SetUomSystem passes unit-system changes on to
 * both. Callers fill the operating conditions with InitializeOperatingCases and then wire their
 * InputRevised events to an ExchViewModel with SetupInputRevisedEvents, in that order.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class TubesheetCodeCalcViewModel : MeasurableViewModel
    {

        private UHXCalculationProcedures _uHXCalculationProcedureInput;
        [Display(Name = "Code calculation procedure", Description = "Specifies the calculation procedure for the tubesheet stress analysis.")]
        public UHXCalculationProcedures UHXCalculationProcedureInput
        {
            get { return _uHXCalculationProcedureInput; }
            // SetInput is used for every entered value in this class, this enum choice included,
            // which keeps inputs on the base class's input path apart from computed results.
            set { SetInput(ref _uHXCalculationProcedureInput, value); }
        }

        /// <summary>
        /// Backing fields of the two Calc spring rates, which are exposed further down, after the
        /// Hold properties.
        /// </summary>
        private double? _totalExpansionJointSpringRateNewCalc = null;
        private double? _totalExpansionJointSpringRateCorrodedCalc = null;

        private double? _totalExpansionJointSpringRateCorrodedHold = null;
        /// <summary>
        /// The spring-rate properties carry no Length or Area attribute; their units come from
        /// SpringRateUom instead.
        /// </summary>
        [Display(Name = "Total spring rate, corr (Kj cor)", Description = "The total effective spring rate for in the corroded condition.")]
        public double? TotalExpansionJointSpringRateCorrodedHold
        {
            get { return _totalExpansionJointSpringRateCorrodedHold; }
            set { SetInput(ref _totalExpansionJointSpringRateCorrodedHold, value); }
        }

        private double? _totalExpansionJointSpringRateNewHold = null;
        [Display(Name = "Total spring rate, new (Kj new)", Description = "The total effective spring rate for in the uncorroded condition.")]
        public double? TotalExpansionJointSpringRateNewHold
        {
            get { return _totalExpansionJointSpringRateNewHold; }
            set { SetInput(ref _totalExpansionJointSpringRateNewHold, value); }
        }

        public double? TotalExpansionJointSpringRateNewCalc
        {
            get { return _totalExpansionJointSpringRateNewCalc; }
            // Set through SetProp, as are Dj_Calc and k_Calc, while l_Calc, Al_Calc, CP_Calc,
            // AP_Calc and Esw_Calc use SetOutput. These are two distinct base-class helpers, so
            // keep each property on the one it already uses.
            set { SetProp(ref _totalExpansionJointSpringRateNewCalc, value); }
        }

        public double? TotalExpansionJointSpringRateCorrodedCalc
        {
            get { return _totalExpansionJointSpringRateCorrodedCalc; }
            set { SetProp(ref _totalExpansionJointSpringRateCorrodedCalc, value); }
        }

        private double? _dj_Input = null;
        [Display(Name = "Expansion joint inside diam. (Dj)", Description = "Inside diameter of the expansion joint at its convolution height.")]
        [Length]
        public double? Dj_Input { get => _dj_Input; set => SetInput(ref _dj_Input, value); }

        private double? _dj_Calc = null;
        [Length]
        public double? Dj_Calc { get => _dj_Calc; set => SetProp(ref _dj_Calc, value); }

        private double? _k_Hold = null;
        [Display(Name = "Unsupported span constant (k)", Description = "Constant accounting for the method of support for the unsupported tube span under consideration.  The value is 0.6 for unsupported spans between two tubesheets, 0.8 for unsupported spans between a tubesheet and a tube support, and 1.0 for unsupported spans between two tube supports.")]
        public double? k_Hold { get => _k_Hold; set => SetInput(ref _k_Hold, value); }

        private double? _k_Calc = null;
        public double? k_Calc { get => _k_Calc; set => SetProp(ref _k_Calc, value); }

        private double? _l_Hold = null;
        [Display(Name = "Unsupported tube span (l)", Description = "The unsupported tube span under consideration")]
        [Length]
        public double? l_Hold { get => _l_Hold; set => SetInput(ref _l_Hold, value); }

        private double? _l_Calc = null;
        [Length]
        public double? l_Calc { get => _l_Calc; set => SetOutput(ref _l_Calc, value); }

        /// <summary>
        /// These two fields lack the leading underscore the others use; Al_Input and Al_Calc wrap
        /// them.
        /// </summary>
        private double? al_Input = null;
        [Display(Name = "Total passlane area (AL)", Description = "The total area of untubed lanes as defined by UHX-11")]
        [Area]
        public double? Al_Input { get => al_Input; set => SetInput(ref al_Input, value); }

        private double? al_Calc = null;
        [Area]
        public double? Al_Calc { get => al_Calc; set => SetOutput(ref al_Calc, value); }

        private double? _cP_Input = null;
        [Display(Name = "Perimeter of the tube layout (Cp)", Description = "Perimeter of the tube layout measured stepwise in increments of one tube pitch from the center-to-center of the outermost tubes(see Fig. UHX-12.2).  Value is needed only when shear is controlling tubesheet thickness.")]
        [Length]
        public double? CP_Input { get => _cP_Input; set => SetInput(ref _cP_Input, value); }

        private double? _cP_Calc = null;
        [Length]
        public double? CP_Calc { get => _cP_Calc; set => SetOutput(ref _cP_Calc, value); }

        private double? _aP_Input = null;
        [Display(Name = "Area enclosed by Cp (Ap)", Description = "Total area enclosed by Cp.  Value is needed only when shear is controlling tubesheet thickness.")]
        [Area]
        public double? AP_Input { get => _aP_Input; set => SetInput(ref _aP_Input, value); }

        private double? _aP_Calc = null;
        [Area]
        public double? AP_Calc { get => _aP_Calc; set => SetOutput(ref _aP_Calc, value); }

        private double? _Esw_Input = null;
        [Display(Name = "Shell joint effeciency (Esw)", Description = "Joint efficiency (longitudinal stress) for shell.")]
        public double? Esw_Input { get => _Esw_Input; set => SetInput(ref _Esw_Input, value); }

        private double? _Esw_Calc = null;
        public double? Esw_Calc { get => _Esw_Calc; set => SetOutput(ref _Esw_Calc, value); }

        [JsonIgnore()]
        public UomController SpringRateUom { get; } = new UomController(UomGroup.SpringRatePerAngle, nameof(TotalExpansionJointSpringRateNewHold), nameof(TotalExpansionJointSpringRateNewCalc), nameof(TotalExpansionJointSpringRateCorrodedHold), nameof(TotalExpansionJointSpringRateCorrodedCalc));

        /// <summary>
        /// Both lists are get-only and start empty, so callers add to them rather than replace
        /// them. OperatingConditions is filled by InitializeOperatingCases.
        /// </summary>
        public List<TubesheetCodeCalcCaseViewModel> TubesheetCalcCases { get; } = new List<TubesheetCodeCalcCaseViewModel>();
        public List<FixedTubesheetOperatingConditionViewModel> OperatingConditions { get; } = new List<FixedTubesheetOperatingConditionViewModel>();

        public CylinderViewModel ShellCylinderViewModel { get; set; }
        public CylinderViewModel ChannelCylinderViewModel { get; set; }
        public CylinderViewModel LargeShellCylinderViewModel { get; set; }

        public ConeViewModel ShellConeViewModel { get; set; }

        /// <summary>
        /// Property initializers such as SpringRateUom run before the base constructor, so they
        /// already exist when this body links the converters to this instance.
        /// </summary>
        public TubesheetCodeCalcViewModel() : base()
        {
            LinkUomConverersToThis();
        }

        internal void InitializeOperatingCases()
        {
            // Adds twelve conditions: five named ones, of which only Normal Operating starts
            // enabled, and seven unnamed, disabled slots. Nothing clears the list first, so a
            // second call leaves twenty-four.
            OperatingConditions.AddRange(new List<FixedTubesheetOperatingConditionViewModel>()
            {
                new FixedTubesheetOperatingConditionViewModel() { Name = "Normal Operating", IsEnabled = true},
                new FixedTubesheetOperatingConditionViewModel() { Name = "Startup", IsEnabled = false},
                new FixedTubesheetOperatingConditionViewModel() { Name = "Shutdown", IsEnabled = false},
                new FixedTubesheetOperatingConditionViewModel() { Name = "Upset", IsEnabled = false},
                new FixedTubesheetOperatingConditionViewModel() { Name = "Cleaning", IsEnabled = false},
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false },
                new FixedTubesheetOperatingConditionViewModel() { IsEnabled = false }
            });
        }

        internal void SetupInputRevisedEvents(ExchViewModel exch)
        {
            foreach (var txs in OperatingConditions)
            {
                // Only conditions already in the list are subscribed, so run this after
                // InitializeOperatingCases. A second call subscribes each condition again, and the
                // delegate then runs twice per event.
                txs.InputRevised += exch.InputRevisedDelegate;
            }
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base runs first, then the same args go to every case and every operating
            // condition. The cylinder and cone view models held here are not passed the args by
            // this method.
            base.SetUomSystem(args);

            TubesheetCalcCases.SetUomSystem(args);
            OperatingConditions.SetUomSystem(args);

        }
    }
}
