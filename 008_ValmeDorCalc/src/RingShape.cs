/*
 * Holds a ring's diameters and thickness, preferring an entered thickness over the calculated one,
 * and joins the three lengths into an O.D., I.D., THK. purchase line in the chosen units.
 */
namespace ValmeDor.Calc
{
    public class RingShape : IPartShape
    {
        public double? OutsideDiameter { get; set; }

        public double? InsideDiameter { get; set; }

        public double? Thickness => ThicknessInput ?? ThicknessCalc;

        public double? ThicknessInput { get; set; }

        public double? ThicknessCalc { get; internal set; }

        public string GetPurchaseDescription(bool usUnits)
        {
            return OutsideDiameter.ToLength(usUnits, 6) + " O.D. "
                + InsideDiameter.ToLength(usUnits, 6) + " I.D. "
                + Thickness.ToLength(usUnits, 6) + " THK.";
        }
    }
}
