/*
 * Describes a cone part for binding, pairing each design value with an entered form and a
 * calculated form. Entered-value setters report changes with the true flag or through SetInput.
 * Calculated-value setters notify without the flag or go through SetOutput, so the two kinds are
 * reported differently. The constructor points the owned ConeCodeCalcViewModel back at this part.
 * SetUomSystem applies the base unit change first and then hands the same arguments to that calc
 * view model.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class ConeViewModel : PartViewModel
    {
        #region Design Methods
        /// <summary>
        /// Created with the part and serialised with it. Its Part back-reference is set in the
        /// constructor because a field initializer cannot refer to this.
        /// </summary>
        public ConeCodeCalcViewModel CodeCalcViewModel { get; set; } = new ConeCodeCalcViewModel();

        /// <summary>
        /// Kept out of JSON and rebuilt by its initializer on every construction. It is given the
        /// entered and calculated purchased thickness as its length values.
        /// </summary>
        [JsonIgnore] public UomController ThicknessUom { get; } = new UomController(UomGroup.Length, nameof(ThicknessPurchasedInput), nameof(ThicknessPurchasedCalculated));

        public ConeViewModel()
        {
            CodeCalcViewModel.Part = this;
        }

        [Display(Name = "Thickness", Description = "The thickness of the cone.")]
        public double? ThicknessPurchasedInput
        {
            get { return _thicknessInput; }
            set
            {
                // Nullable Equals treats null and null as equal, so clearing an already empty
                // value raises nothing.
                if (value.Equals(_thicknessInput)) return;
                _thicknessInput = value;
                OnPropertyChanged(true, nameof(ThicknessPurchasedInput));
            }
        }
        private double? _thicknessInput;

        public double? ThicknessPurchasedCalculated
        {
            get { return _thicknessPurchasedCalculated; }
            set
            {
                if (value.Equals(_thicknessPurchasedCalculated)) return;
                _thicknessPurchasedCalculated = value;
                // Calculated values notify without the true flag, unlike the entered thickness
                // above.
                OnPropertyChanged(nameof(ThicknessPurchasedCalculated));
            }
        }
        private double? _thicknessPurchasedCalculated;

        [Display(Name = "Joint efficiency", Description = "The joint efficiency that is used to determine the thickness of the cylinder.")]
        public double? JointEfficiencyInput
        {
            get { return _jointEfficiencyInput; }
            set
            {
                if (value.Equals(_jointEfficiencyInput)) return;
                _jointEfficiencyInput = value;
                OnPropertyChanged(true, nameof(JointEfficiencyInput));
            }
        }
        private double? _jointEfficiencyInput;

        public double? JointEfficiencyCalculated
        {
            get { return _jointEfficiencyCalculated; }
            set
            {
                if (value.Equals(_jointEfficiencyCalculated)) return;
                _jointEfficiencyCalculated = value;
                OnPropertyChanged(nameof(JointEfficiencyCalculated));
            }
        }
        private double? _jointEfficiencyCalculated;
        [Display(Name = "Longitudinal seam count", Description = "The number of longitudinal weld seams.")]
        public int? LongSeamCountInput
        {
            get { return _longSeamCountInput; }
            set
            {
                // Seam counts use int? and follow the same skip-if-equal rule as the double
                // values.
                if (value.Equals(_longSeamCountInput)) return;
                _longSeamCountInput = value;
                OnPropertyChanged(true, nameof(LongSeamCountInput));
            }
        }
        private int? _longSeamCountInput;

        public int? LongSeamCountCalc
        {
            get { return _longSeamCountCalc; }
            set
            {
                if (value.Equals(_longSeamCountCalc)) return;
                _longSeamCountCalc = value;
                OnPropertyChanged(nameof(LongSeamCountCalc));
            }
        }
        private int? _longSeamCountCalc;

        [Display(Name = "Cone type", Description = "Specifies if the cone is eccentric or concentric.")]
        public string ConeTypeInput
        {
            get { return coneTypeInput; }
            // SetInput is handed the property name explicitly, while the SetOutput calls in this
            // class pass only the field and value.
            set { SetInput(ref coneTypeInput, value, nameof(ConeTypeInput)); }
        }
        private string coneTypeInput;

        public string ConeTypeCalc
        {
            get { return coneTypeCalc; }
            set { SetOutput(ref coneTypeCalc, value); }
        }
        private string coneTypeCalc;

        [Display(Name = "Half apex angle", Description = "Angle in degrees between the cone axis and the cone surface (half of the included cone angle), typically denoted α in ASME Section VIII.")]
        public double? HalfApexAngleDegreesInput
        {
            get { return _halfApexAngleDegreesInput; }
            // The angle is stored as given in degrees; nothing in this class converts it.
            set { SetInput(ref _halfApexAngleDegreesInput, value, nameof(HalfApexAngleDegreesInput)); }
        }
        private double? _halfApexAngleDegreesInput;
        public double? HalfApexAngleDegreesCalc
        {
            get { return _halfApexAngleDegreesCalc; }
            // This calculated value goes through SetOutput, so setting it is reported as an
            // output.
            set { SetOutput(ref _halfApexAngleDegreesCalc, value); }
        }
        private double? _halfApexAngleDegreesCalc;

        /// <summary>
        /// Converts this part first, then passes the same arguments to the calc view model held in
        /// CodeCalcViewModel at that moment.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            CodeCalcViewModel.SetUomSystem(args);
        }

        #endregion Design Methods
    }
}
