/*
 * Reads the nozzle, parent and repad thicknesses from a nozzle. It then sets the minimum and
 * calculated legs of the outward, pad-to-vessel and inward welds that the nozzle holds.
 */
using System.Linq;

namespace ValmeDor.Calc
{
    public class NozzleWeldCodeCalcs
    {
        public double? t { get; set; } = null;
        public double? t_1 { get; set; } = null;
        public double? t_2 { get; set; } = null;
        public double? t_e { get; set; } = null;
        public double? t_min(double? thick1, double? thick2)
        {
            // Smaller of the two thicknesses, capped at 0.75.
            return OptimizerMath.Min(0.75, thick1, thick2);
        }
        public double? t_c(double? t_min)
        {
            // 0.7 times t_min, capped at 0.25.
            return OptimizerMath.Min(0.25, 0.7 * t_min);
        }
        public double? t_n { get; set; } = null;
        /// <summary>
        /// Floor for the calculated outward weld leg.
        /// </summary>
        private double? _minimumNozzleWeldLeg = 0.375;

        public void CalculateWeldSizes(NozzleReinforcementCodeCalcs calcs, Nozzle Nozzle)
        {
            
            // A repad counts only when its outside diameter is above zero; a null repad or
            // diameter gives false.
            bool repad = Nozzle.Repad?.OutsideDiameter > 0;
            t_n = Nozzle.NozzleForging?.ThicknessAtFlange ?? Nozzle.NeckCylinder?.Thickness;
            t = Nozzle.WeldedParentPart?.Thickness;
            t_e = Nozzle.Repad?.Thickness;

            #region measurements
            Nozzle.Inward_Nozzle_Weld.ThroatCorrosionAllowance = Nozzle.CorrosionAllowance;
            if (repad)
            {
                // For example, t_e=0.5 and t_n=0.375 give a minimum leg of 0.1875, which the 0.375
                // floor raises to a calculated leg of 0.375.
                Nozzle.Outward_Nozzle_Weld.UW16_Min_Leg = 0.5 * t_min(t_e, t_n);
                Nozzle.Pad_to_Vessel_Weld.UW16_Min_Leg = 0.5 * t_min(t_e, t);
            }
            else
            {
                Nozzle.Outward_Nozzle_Weld.UW16_Min_Leg = 0.5 * t_min(t_n, t);
                Nozzle.Pad_to_Vessel_Weld.UW16_Min_Leg = null;
            }
            // Leg is 0 when the minimum leg is null or not positive.
            Nozzle.Outward_Nozzle_Weld.LegCalc = (Nozzle.Outward_Nozzle_Weld.UW16_Min_Leg > 0) ? OptimizerMath.RoundSixteenth(OptimizerMath.Max(Nozzle.Outward_Nozzle_Weld.UW16_Min_Leg, _minimumNozzleWeldLeg)) : 0;
            Nozzle.Pad_to_Vessel_Weld.LegCalc = OptimizerMath.RoundSixteenth(Nozzle.Pad_to_Vessel_Weld.UW16_Min_Leg);
            // Inward weld leg is taken as the nozzle's inside projection.
            Nozzle.Inward_Nozzle_Weld.LegCalc = Nozzle.InsideProjectionNew;
            #endregion measurements
        }
    }
}
