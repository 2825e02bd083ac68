/*
 * Holds an exchanger's tube-layout settings, mostly in up to three versions per value: an Input
 * the user enters, a Calc result written back after a layout calculation, and an Xs value from a
 * linked Xchanger Suite layout. IsOptimizerGeneratedLayout, derived from two link flags, decides
 * whether SetInput sends the user's passlanes or the linked ones into a TubeLayout. SetOutput then
 * copies the computed outer tube limits back. RemoveXsLink drops the linked data, which turns the
 * optimizer path back on, and the three lists follow unit-system changes through the constructor
 * and SetUomSystem.
 */
#region using

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using ValmeDor.Units;

#endregion

namespace ValmeDor.ViewModels
{
    public class TubeLayoutViewModel : MeasurableViewModel
    {

        #region Private fields

        /// <summary>
        /// These backing fields are written only through the base class's SetInput, SetInputN or
        /// SetOutput helpers in the property setters, never assigned directly in the shown members.
        /// </summary>
        private double? parallelPasslaneWidthInput;
        private double? parallelPasslaneWidthCalc;

        private double? perpendicularPasslaneWidthInput;
        private double? perpendicularPasslaneWidthCalc;

        private double? oTL_Input;
        private double? oTL_Max_Allowed;
        private double? oTL_Calc;

        private double? oTL_Xs;
        private double? parallelPasslaneWidthXs;
        private double? perpendicularPasslaneWidthXs;

        private bool hasXchangerSuiteLayout;
        private bool ignoreXchangerSuiteLayout;

        private PassLayoutType? _passLayoutTypeInput;
        private PassLayoutType? _passLayoutTypeCalc;
        private PassLayoutType? _passLayoutTypeXs;

        #endregion

        #region Public Properties

        #region Passlane Properties

        [Length]
        [Display(Name = "Parallel passlane width", Description = "The width of passlanes parallel to cross flow.")]
        public double? ParallelPasslaneWidthInput
        {
            get { return parallelPasslaneWidthInput; }
            set { SetInput(ref parallelPasslaneWidthInput, value); }
        }

        [Length]
        public double? ParallelPasslaneWidthCalc
        {
            get { return parallelPasslaneWidthCalc; }
            set { SetOutput(ref parallelPasslaneWidthCalc, value); }
        }

        [Length]
        public double? ParallelPasslaneWidthXs
        {
            get { return parallelPasslaneWidthXs; }
            set { SetInput(ref parallelPasslaneWidthXs, value); }
        }

        [Length]
        [Display(Name = "Perpendicular passlane width",
            Description = "The width of passlanes perpendicular to cross flow.")]
        public double? PerpendicularPasslaneWidthInput
        {
            get { return perpendicularPasslaneWidthInput; }
            set { SetInput(ref perpendicularPasslaneWidthInput, value); }
        }

        [Length]
        public double? PerpendicularPasslaneWidthCalc
        {
            get { return perpendicularPasslaneWidthCalc; }
            set { SetOutput(ref perpendicularPasslaneWidthCalc, value); }
        }

        [Length]
        public double? PerpendicularPasslaneWidthXs
        {
            get { return perpendicularPasslaneWidthXs; }
            set { SetInput(ref perpendicularPasslaneWidthXs, value); }
        }

        [Display(Name = "Tubepass layout",
            Description = "Specifies the arrangement of tubepasses in ribbon, quadrant/segment, and H-type arrangements."
        )]
        public PassLayoutType? PassLayoutTypeInput
        {
            get { return _passLayoutTypeInput; }
            set { SetInput(ref _passLayoutTypeInput, value); }
        }

        public PassLayoutType? PassLayoutTypeCalc
        {
            get { return _passLayoutTypeCalc; }
            set { SetInput(ref _passLayoutTypeCalc, value); }
        }

        public PassLayoutType? PassLayoutTypeXs 
        { 
            get { return _passLayoutTypeXs; }
            set { SetInput(ref _passLayoutTypeXs, value); }
        }

        #region Xs Link-related properties

        public bool HasXchangerSuiteLayout
        {
            get { return hasXchangerSuiteLayout; }
            // The derived IsOptimizerGeneratedLayout has no setter, so its name is passed to
            // SetInputN together with this property's own name whenever this flag is set.
            set { SetInputN(ref hasXchangerSuiteLayout, value, nameof(IsOptimizerGeneratedLayout), nameof(HasXchangerSuiteLayout)); }
        }

        public bool IgnoreXchangerSuiteLayout
        {
            get { return ignoreXchangerSuiteLayout; }
            set { SetInputN(ref ignoreXchangerSuiteLayout, value, nameof(IsOptimizerGeneratedLayout), nameof(IgnoreXchangerSuiteLayout)); }
        }

        /// <summary>
        /// No link gives true, and a link that is ignored gives true. Only a link that is not
        /// ignored gives false, which makes SetInput send XsPasslaneViewModels.
        /// </summary>
        public bool IsOptimizerGeneratedLayout => 
            !HasXchangerSuiteLayout || IgnoreXchangerSuiteLayout;

        #endregion

        #endregion

        #region TubeLayout - Optimizer Problem Input Property

        [Length]
        [Display(Name = "Outer tube limit, Design", Description = "The equivalent diameter of outer tube limit circle that is used in code calculations [see Fig. UHX-11.1(a)].")]
        public double? OuterTubeLimitInput
        {
            get { return oTL_Input; }
            set { SetInput(ref oTL_Input, value); }
        }

        [Length]
        public double? OuterTubeLimitCalc
        {
            get { return oTL_Calc; }
            set { SetOutput(ref oTL_Calc, value); }
        }

        [Length]
        [Display(Name = "Outer tube limit, Xchanger Suite", Description = "The equivalent diameter of outer tube limit circle calculated by Xchanger Suite.")]
        public double? OuterTubeLimitXs
        {
            get { return oTL_Xs; }
            set { SetInput(ref oTL_Xs, value); }
        }

        [Length]
        [Display(Name = "Outer tube limit, Maximum", Description = "The maximum equivalent diameter of outer tube limit circle that can be constructed.  This is based on maintaining sufficient clearances between tubes and the floating head or baffle OD.")]
        public double? OuterTubeLimitMax
        {
            get { return oTL_Max_Allowed; }
            set { SetOutput(ref oTL_Max_Allowed, value); }
        }

        #endregion

        #endregion
            
        #region Optional Properties

        /// <summary>
        /// Get-only and created once, so bindings keep the same list objects; RemoveXsLink clears
        /// these lists rather than replacing them.
        /// </summary>
        public BindingList<UBendScheduleRow> XsUBendSchedule { get; } = new BindingList<UBendScheduleRow>();

        public BindingList<PasslaneViewModel> PasslaneViewModels { get; } = new BindingList<PasslaneViewModel>();
        public BindingList<PasslaneViewModel> XsPasslaneViewModels { get; } = new BindingList<PasslaneViewModel>();

        #endregion

        #region Methods

        /// <summary>
        /// Base properties are handled first, then the same arguments go to each of the three lists
        /// so their rows follow the view model's unit system.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            XsUBendSchedule.SetUomSystem(args);
            PasslaneViewModels.SetUomSystem(args);
            XsPasslaneViewModels.SetUomSystem(args);
        }

        public TubeLayoutViewModel()
        {
            // Called once per list in the constructor, before any row can be added through the
            // get-only properties.
            XsPasslaneViewModels.InitializeUomsWhenItemsAreAdded();
            PasslaneViewModels.InitializeUomsWhenItemsAreAdded();
            XsUBendSchedule.InitializeUomsWhenItemsAreAdded();
        }

        /// <summary>
        /// Leaves IgnoreXchangerSuiteLayout and PassLayoutTypeXs as they are. Setting
        /// HasXchangerSuiteLayout to false is enough to make IsOptimizerGeneratedLayout true, so
        /// the next SetInput uses PasslaneViewModels.
        /// </summary>
        public void RemoveXsLink()
        {
            XsUBendSchedule.Clear();
            XsPasslaneViewModels.Clear();
            OuterTubeLimitXs = null;
            PerpendicularPasslaneWidthXs = null;
            ParallelPasslaneWidthXs = null;
            HasXchangerSuiteLayout = false;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Appends to tubeLayout.Passlanes without clearing it first. Of the scalar settings only
        /// OuterTubeLimitInput is copied; the passlane widths and pass layout type are not.
        /// </summary>
        internal void SetInput(TubeLayout tubeLayout)
        {
            var passlaneViewModels = IsOptimizerGeneratedLayout ? PasslaneViewModels : XsPasslaneViewModels;
            foreach (var passlaneViewModel in passlaneViewModels)
            {
                // Each passlane is built from the Calc values of its view model, not its inputs,
                // and any orientation other than Horizontal maps to IsHorizontal false.
                tubeLayout.Passlanes.Add(new Passlane
                {
                    CenterlineOffset = passlaneViewModel.CenterlineOffsetCalc,
                    Width = passlaneViewModel.WidthCalc,
                    IsHorizontal = passlaneViewModel.OrientationCalc == PasslaneOrientation.Horizontal
                });
            }
            tubeLayout.OuterTubeLimitInput = OuterTubeLimitInput;
        }

        /// <summary>
        /// Copies back only the outer tube limit result and its maximum, leaving the passlane and
        /// layout-type outputs untouched.
        /// </summary>
        internal void SetOutput(TubeLayout tubeLayout)
        {
            OuterTubeLimitCalc = tubeLayout.OuterTubeLimitCalc;
            OuterTubeLimitMax = tubeLayout.OuterTubeLimitMax;
        }

        #endregion
    }

    /// <summary>
    /// One row of the U-bend schedule kept in XsUBendSchedule. Unit changes reach it through that
    /// list's SetUomSystem call, and RemoveXsLink discards all rows.
    /// </summary>
    public class UBendScheduleRow : MeasurableViewModel
    {
        public int? TubeCount { get; set; }

        public string Label { get; set; }

        [Length]
        public double? StraightLength { get; set; }

        [Length]
        public double? TotalUBendLength { get; set; }

        [Length]
        public double? UBendDiameter { get; set; }
    }
}
