/*
 * Records one tubesheet calculation case: its name, loading case number, the two side pressures,
 * and a set of checks. Each check has a computed value, an allowed value and a separate OK flag.
 * All members are auto-properties, so setting them raises no change notices. Stress and joint-load
 * values are converted by two unit controllers, which the constructor links to this instance.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public class TubesheetCodeCalcCaseViewModel : MeasurableViewModel
    {
        public string Name { get; set; }

        /// <summary>
        /// A plain int, so it defaults to 0 when never set.
        /// </summary>
        public int LoadingCase { get; set; }

        /// <summary>
        /// Gets or sets the tubeside pressure
        /// </summary>
        [Press]
        public double? TubeSidePressure {
            // Marked [Press] but listed in no controller in this class.
            get; set;
        }

        /// <summary>
        /// Gets or sets the shellside pressure
        /// </summary>
        [Press]
        public double? ShellSidePressure
        {
            get; set;
        }

        public double? TubesheetBendingStress
        {
            get; set;
        }

        public double? TubesheetBendingStressAllowed
        {
            get; set;
        }

        /// <summary>
        /// Set on its own, not computed here from TubesheetBendingStress and its allowed value, so
        /// it can disagree with them if only the numbers are updated. The other OK flags work the
        /// same way.
        /// </summary>
        public bool IsBendingStressOK
        {
            get; set;
        }

        public double? ShellTotalAxialStress
        {
            get; set;
        }

        public double? ShellTotalAxialStressAllowed
        {
            get; set;
        }

        public bool IsShellTotalAxialStressOK
        {
            get; set;
        }

        public double? ShellAxialMembraneStress
        {
            get; set;
        }

        public double? ShellAxialMembraneStressAllowed
        {
            get; set;
        }

        public bool IsShellAxialMembraneStressOK
        {
            get; set;
        }

        public double? ShellAxialBucklingStress
        {
            get; set;
        }

        public double? ShellAxialBucklingStressAllowed
        {
            get; set;
        }

        public bool IsShellAxialBuclingStressOK
        {
            get; set;
        }

        public double? ChannelTotalAxialStress
        {
            get; set;
        }

        public double? ChannelTotalAxialStressAllowed
        {
            get; set;
        }

        public bool IsChannelTotalAxialStressOK
        {
            get; set;
        }

        public double? TubeStress
        {
            get; set;
        }

        public double? TubeStressAllowed
        {
            get; set;
        }

        public bool IsTubeTensionOK
        {
            get; set;
        }

        public double? TubeBucklingStress
        {
            get; set;
        }

        public double? TubeBucklingStressAllowed
        {
            get; set;
        }

        public bool IsTubeBucklingStressOK
        {
            get; set;
        }

        public double? TubeJointLoad
        {
            get; set;
        }

        public double? TubeJointLoadAllowed
        {
            get; set;
        }

        public bool IsTubeJointLoadOK
        {
            get; set;
        }

        /// <summary>
        /// Lists the 14 stress values, each computed value with its allowed value, so every pair is
        /// shown in the same stress unit.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController StressUom { get; } = new UomController(UomGroup.Stress,
           nameof(TubesheetBendingStress),
            nameof(TubesheetBendingStressAllowed),
            nameof(TubeStress),
            nameof(TubeStressAllowed),
            nameof(TubeBucklingStress),
            nameof(TubeBucklingStressAllowed),
            nameof(ShellAxialMembraneStress),
            nameof(ShellAxialMembraneStressAllowed),
            nameof(ShellTotalAxialStress),
            nameof(ShellTotalAxialStressAllowed),
            nameof(ChannelTotalAxialStress),
            nameof(ChannelTotalAxialStressAllowed),
            nameof(ShellAxialBucklingStress),
            nameof(ShellAxialBucklingStressAllowed)
           );

        /// <summary>
        /// Joint loads have their own unit group, separate from stresses.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController JointLoadUom { get; } = new UomController(UomGroup.JointLoad,
           nameof(TubeJointLoad),
           nameof(TubeJointLoadAllowed));

        /// <summary>
        /// Both controllers are created by field initializers, which run before this body, so they
        /// exist when LinkUomConverersToThis is called.
        /// </summary>
        public TubesheetCodeCalcCaseViewModel()
        {
            LinkUomConverersToThis();
        }
    }
}
