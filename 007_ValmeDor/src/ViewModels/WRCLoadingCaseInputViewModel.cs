/*
 * Holds one nozzle loading case as the user edits it: a name, an enable flag, an API load-table
 * switch, the six WRC 107/537 loads, and two stress factors. NewWRCLoadingCase turns it into a
 * WRCLoadingCase for the calculation. Every editable property writes through the base class's
 * SetInput, so all edits follow the same change-handling path.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class WRCLoadingCaseInputViewModel : MeasurableViewModel
    {
        string _name;
        /// <summary>
        /// Each new instance gets a fresh ShortGuid; the public setter lets it be replaced.
        /// </summary>
        public string ID { get; set; } = ShortGuid.NewGuid();

        [Display(Name = "Name", Description = "The name nozzle loading case.")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {

                SetInput(ref _name, value);
            }
        }
        /// <summary>
        /// New loading cases start enabled.
        /// </summary>
        private bool _enabled = true;
        [Display(Name = "Enabled", Description = "Specifies if a local load analysis will be performed for the loading case.")]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                SetInput(ref _enabled, value);
            }
        }

        /// <summary>
        /// The backing field's name differs from the property it serves, UseAPILoadTable.
        /// </summary>
        private bool _isAPILoadCase;
        [Display(Name = "Use API Loads", Description = "Specifies if the loads are determined by the tables in API.")]
        public bool UseAPILoadTable
        {
            get { return _isAPILoadCase; }
            set
            {
                SetInput(ref _isAPILoadCase, value);
            }
        }

        private double? _p;
        [Display(Name = "P", Description = "Radial load as defined by WRC 107/537")]
        [Force]
        public double? P
        {
            get
            {
                return _p;
            }
            set
            {
                SetInput(ref _p, value);
            }
        }

        private double? _mc;
        [Display(Name = "MC", Description = "Circumferential moment as defined by WRC 107/537")]
        [Moment]
        public double? Mc
        {
            get
            {
                return _mc;
            }
            set
            {
                SetInput(ref _mc, value);
            }
        }

        private double? _ml;
        [Display(Name = "ML", Description = "Longitudinal moment as defined by WRC 107/537")]
        [Moment]
        public double? Ml
        {
            get { return _ml; }
            set { SetInput(ref _ml, value); }
        }

        private double? _mt;
        [Display(Name = "MT", Description = "Torsional moment as defined by WRC 107/537")]
        [Moment]
        public double? Mt
        {
            get { return _mt; }
            set { SetInput(ref _mt, value); }
        }

        private double? _vc;
        [Display(Name = "VC", Description = "Circumferential shear load as defined by WRC 107/537")]
        [Force]
        public double? Vc
        {
            get { return _vc; }
            set { SetInput(ref _vc, value); }
        }

        private double? _vl;
        [Display(Name = "VL", Description = "Longitudinal shear load as defined by WRC 107/537")]
        [Force]
        public double? Vl
        {
            get { return _vl; }
            set { SetInput(ref _vl, value); }
        }

        /// <summary>
        /// The output report prints the allowable membrane stress as this factor times S.
        /// </summary>
        private double? _membraneStressFactor;
        [Display(Name = "Membrane Stress Factor", Description = "This factor is multiplied by the allowable stress to obtain the allowable stress for the maximum membrane stress")]
        public double? MembraneStressFactor
        {
            get { return _membraneStressFactor; }
            set { SetInput(ref _membraneStressFactor, value); }
        }

        /// <summary>
        /// In the report this becomes AllowableCombinedStress = CombinedStressFactor*S. For
        /// example, 1.5 with S = 20000 allows 30000.
        /// </summary>
        private double? _combinedStressFactor;
        [Display(Name = "Combined Stress Factor", Description = "This factor is multiplied by the allowable stress to obtain the allowable stress for the maximum membrane plus bending stress")]
        public double? CombinedStressFactor
        {
            get { return _combinedStressFactor; }
            set { SetInput(ref _combinedStressFactor, value); }
        }

        /// <summary>
        /// Builds a new WRCLoadingCase on each call and copies the values one by one, including ID.
        /// Null loads and factors pass through unchanged. Enabled is not among the copied values.
        /// </summary>
        public WRCLoadingCase NewWRCLoadingCase()
        {
            return new WRCLoadingCase
            {
                ID = this.ID,
                Name = this.Name,
                P = this.P,
                Mc = this.Mc,
                Vl = this.Vl,
                Mt = this.Mt,
                Ml = this.Ml,
                Vc = this.Vc,
                UseAPILoadTable = this.UseAPILoadTable,
                CombinedStressFactor = this.CombinedStressFactor,
                MembraneStressFactor = this.MembraneStressFactor
            };
        }
    }
}
