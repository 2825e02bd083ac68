using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class NozzleLocation
    {
        /// <summary>
        /// Resolved distance from the tubesheet to the nozzle. User input wins over the calculated
        /// value, and null comes back only when both are null.
        /// </summary>
        public double? RefDistance
        {
            get
            {
                double? retVal;

                // A negative calculated distance with a positive user input means the input is
                // flipped, so the result takes the calculated side's sign. Example: calc -3.0,
                // input 4.0 gives -4.0.
                if (RefDistanceCalc < 0.0 && RefDistanceInput > 0)
                {
                    retVal = -RefDistanceInput;
                }

                else if (RefDistanceInput != null)
                {
                    retVal = RefDistanceInput;
                }

                else
                {
                    retVal = RefDistanceCalc;
                }

                return retVal;

            }
        }


        /// <summary>
        /// If the nozzle is located on the shell between the bundle edge and tubesheet, then the user can enter a distance, in inches, from the tubesheet to the nozzle centerline.
        /// </summary>
        public double? RefDistanceInput { get; set; }

        /// <summary>
        /// This is the calculated refernce distance from the tubesheet to the nozzle
        /// </summary>
        public double? RefDistanceCalc { get; set; }



        #region Codes To Place A Call At The Center Line Of A Baffle Compartment Using a 45 Degree distance.

        /// <summary>
        /// This is the unit label used to create a baffle space in a specific location.
        /// Required if using this feature for North ot South Nozzle placement on a shell
        /// </summary>
        public string Mark { get; set; }
        #endregion



        public Nozzle Nozzle { get;set; }



        public Enums.NozzleAxialLocation NozzleAxialLocation { get;set; }

        public double? MaxInterferenceDistance
        {
            get
            {
                // Uses the distribution belt's outside length when there is a belt, otherwise half
                // the flange outside diameter. Example: a 12.0 flange with no belt gives 6.0.
                // Nozzle and its Flange must be set before this is read.
                return Nozzle.DistributionBelt?.OutsideLength  ??  Nozzle.Flange.OutsideDiameter / 2;
            }
        }


        /// <summary>
        /// Only changes the calculated value, so a user input that is already set still takes
        /// priority in RefDistance.
        /// </summary>
        public void SetDatumOffsetCalc(double? datumOffsetCalc)
        {
            this.RefDistanceCalc = datumOffsetCalc;
        }

        
        public List<NozzleLocationCalc> NozzleLocationCalcs { get; } = new List<NozzleLocationCalc>();
    }



    public class ShellTubeDesignSettings
    {
        public double? NozzleWeldToCornerWeldClearanceInput { get; set; }

        public double? NozzleWeldToGirthSeamClearanceInput { get;set; }


        public double? NozzleNeckToBodyFlangeClearance { get; set; }

        public double? NozzleFlangeToBodyFlangeClearanceInput { get; set; }

        /// <summary>
        /// Only an issue with shell nozzles near the 'SE/SW/Channel/Tubesheet corner
        /// </summary>
        public double? NozzleNearTubesheetBaffleClearanceInput { get; set; } = 2;


        /// <summary>
        /// Nozzles on the shell greater than 2" nominal apparently need to consider a larger baffle cut than standard due to line movement during operation.
        /// </summary>
        public double? MinBaffleSpaceRelativeToNozzleIDInput { get; set; } = 1.5;

        public double? MinBaffleSpaceRelativeToNozzleIDForImpingementPlatesInput { get; set; } = 2.0;

        public double? MinBundleToShellCoverClearanceInput { get; set; } = 6.0;

        public double? MinBundleToKettleWeirClearanceInput { get; set; } = 6.0;

        public bool AddRepadDueToNozzleLoads { get; set; } = true;

        public bool CalculateNozzleLoadsAtNozzleNeckEdge { get; set; } = true;

        public bool CalculateNozzleLoadsAtRepadEdge { get; set; } = true;

        public double? FloatingHeadBoltingToShellCoverFlangeFace { get; set; } = 2;
    }
}
