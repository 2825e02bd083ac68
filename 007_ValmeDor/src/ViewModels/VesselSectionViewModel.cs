using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// One shell or transition section of a vessel, with its diameter, length and insulation.
    /// </summary>
    public class VesselSectionViewModel : MeasurableViewModel
    {
        public string ID { get; set; }
        
        /// <summary>
        /// The name of the section
        /// </summary>
        [Display(Name = "Name", Description = "The name of the section")]
        public string Name { get; set; }

        private double? _diameter;

        /// <summary>
        /// The diameter of the shell.
        /// </summary>
        [Display(Name = "Diameter", Description = "The diameter of the shell.")]
        [Length]
        public double? DiameterInput
        {
            get { return _diameter; }
            set
            {
                SetInput(ref _diameter, value);
            }
        }

        /// <summary>
        /// True by default, so DiameterInput is read as an inside diameter unless the user switches
        /// it.
        /// </summary>
        private bool _isDiameterInside = true;
        
        /// <summary>
        /// Specifies if the shell diameter is based on the inside or outside.
        /// </summary>
        [Display(Name = "ID / OD", Description = "Specifies if the shell diameter is based on the inside or outside.")]
        public bool IsDiameterInside 
        { 
            get { return _isDiameterInside; }
            set
            {
                SetInput(ref _isDiameterInside, value);
            }
        }

        private double? _lengthInput;

        /// <summary>
        /// The tangent-to-tangent length for the section
        /// </summary>
        [Display(Name = "Length", Description = "The tangent-to-tangent length for the section")]
        [Length]
        public double? LengthInput
        {
            get { return _lengthInput; }
            set
            {
                SetInput(ref _lengthInput, value);
            }
        }

        /// <summary>
        /// The thickness of the insulation placed on the outside of the vessel
        /// </summary>
        private double? _InsulationThicknessInput;
        /// <summary>
        /// Has no [Length] attribute; it is converted only because DesignCondLengthUom lists it.
        /// </summary>
        [Display(Name = "Insulation thickness", Description = "The thickness of the insulation placed on the outside of the vessel")]
        public double? InsulationThicknessInput
        {
            get { return _InsulationThicknessInput; }
            set
            {
                SetInput(ref _InsulationThicknessInput, value);
            }
        }

        /// <summary>
        /// Identifies if the section is a shell or transition.
        /// </summary>
        public bool IsTransitionSection { get; set; }

        /// <summary>
        /// Text shown for the section kind, derived from IsTransitionSection and never stored
        /// separately.
        /// </summary>
        public string TransitionType
        {
            get { return IsTransitionSection ? "Transition" : "Shell"; }
        }

        /// <summary>
        /// Not serialized. It covers only InsulationThicknessInput; diameter and length use their
        /// [Length] attributes instead.
        /// </summary>
        [JsonIgnore]
        public UomController DesignCondLengthUom { get; } = new UomController(UomGroup.Length, new string[] {
            nameof(InsulationThicknessInput) });

    }
}
