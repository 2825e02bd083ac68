using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Ladder entity exposing its length in inches.
    /// </summary>
    public class LadderEntity : AirCoolerPartEntity<Ladder>
    {
        public override string ToString()
        {
            return "Ladder";
        }

        public override string TypeID
        {
            get
            {
                return "ladder";
            }
        }

        [Display(Description = "The length of the ladder in inches.")]
        [Length]
        internal double? ladder_length
        {
            // Unlike the walkways there is no null check here, so a missing Part throws instead of
            // returning null.
            get { return Part.LengthFeet * 12; }
        }
    }
}
