/*
 * Holds a fillet weld's leg and works out how much of it counts within a reinforcement limit once
 * throat corrosion is taken off.
 */
using System.Linq;

namespace ValmeDor.Calc
{
    public class NozzleReinforcementFilletWeld
    {
        public double? Leg 
        { 
            get
            {
                // A held leg overrides the calculated one.
                return LegHold ?? LegCalc;
            }
        }
        public double? LegCalc { get; internal set; } = null;
        public double? LegHold { get; set; } = null;
        public double? UW16_Min_Leg { get; set; } = null;
        public double? ReinforcementLimit { get; set; } = null;
        public double ThroatCorrosionAllowance { get; set; }
        public double? EffectiveLeg { get; private set; } = null;
        public void CalculateEffectiveLeg(double? reinforcingLimit)
        {
            ReinforcementLimit = reinforcingLimit;
            if (ReinforcementLimit == null)
            {
                EffectiveLeg = null;
                return;
            }
            // Converts throat corrosion into leg length, since the throat is 0.7 of the leg.
            double throatCorAllowance = ThroatCorrosionAllowance / 0.7;
            if(ReinforcementLimit > (Leg - throatCorAllowance))
            {
                EffectiveLeg = OptimizerMath.Max(0, (Leg - throatCorAllowance));
                return;
            }
            // When the limit cuts the weld, sqrt(L² − (L−R)²) is the counted length. For example,
            // L=0.5 and R=0.3 give sqrt(0.21)≈0.458, less the allowance, with a floor of 0.
            EffectiveLeg = OptimizerMath.Max(0, OptimizerMath.Sqrt(FormatExtensions.Square(Leg) - FormatExtensions.Square(Leg - ReinforcementLimit)) - throatCorAllowance);
        }
    }
}
