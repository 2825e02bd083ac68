/*
 * Records where one nozzle sits on its equipment: an identifying mark and a distance from a datum.
 * The distance is kept in three stages, input, calc and output, and each stage is tagged [Length].
 * The input stage is assigned through SetInput, while the calc and output stages go through
 * SetProp.
 */
using ValmeDor.Data;
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using static ValmeDor.Units.UomGroup;

namespace ValmeDor.ViewModels
{
    public class NozzleLocationViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Reference back to the nozzle this location belongs to.
        /// </summary>
        public NozzleViewModel NozzleViewModel { get; set; }

        [Display(Name = "Mark", Description = "The tag used to identify individual nozzle")]
        public string Mark { get; set; }

        /// <summary>
        /// Input value measures from datum to nozzle centerline
        /// </summary>
        [Length]
        [Display(Name = "Nozzle distance", Description = "The distance from the datum to the nozzle centerline for radial nozzles.  For shell and tube heat exchangers this is measured from the front tubesheet face.  For vessels it is measured from the first head tangent.")]
        public double? DistanceInput
        {
            get => _distanceInput;
            // Unlike the calc and output stages, this stage goes through SetInput rather than
            // SetProp.
            set => SetInput(ref _distanceInput, value);
        }
        double? _distanceInput;
        /// <summary>
        /// Calc value priors to converting to output units
        /// </summary>
        [Length]
        public double? DistanceCalc
        {
            get => _distanceCalc;
            set => SetProp(ref _distanceCalc, value);
        }
        double? _distanceCalc;

        [Length]
        public double? DistanceOutput
        {
            get => _distanceOutput;
            set => SetProp(ref _distanceOutput, value);
        }
        double? _distanceOutput;
    }
}
