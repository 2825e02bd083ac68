/*
 * Computes a cylindrical part's internal-pressure MAWP as S·E·t/(Ri+0.6t) and warns when it falls
 * below the design pressure. A SetupCalc overload copies stress, efficiency, corroded radius,
 * thickness and design pressure from either tubes or a cylinder into the properties. RunCalcs and
 * then DeficiciencyCheck must follow, in that order.
 */
namespace ValmeDor.Calc
{
    using ValmeDor.Calc.ShellTubeParts;

    public class CylinderInternalMAWPCodeCalc
    {
        private Part _part;

        public double? E { get; set; }

        public double? t { get; set; }
        public double? Ri { get; set; }
        public double? S { get; set; }
        public double? MAWP { get; set; }
        public double? DesignPressure { get; set; }

        public void SetupCalc(Tubes tubes)
        {
            tubes.CalcDimensions();

            if (!tubes.AllowableStressDesign.HasValue)
            {
                tubes.CalcAllowableStress();
            }

            _part = tubes;
            E = tubes.JointEfficiency;
            S = tubes.AllowableStressDesign;
            Ri = tubes.CodeCalcCorrodedInsideRadius;
            t = tubes.CodeCalcCorrodedMinimumThickness;
            DesignPressure = tubes.InternalDesignPressure;
        }

        public void SetupCalc(Cylinder cylinder)
        {
            if (!cylinder.AllowableStressDesign.HasValue)
            {
                cylinder.CalcAllowableStress();
            }

            _part = cylinder;
            E = cylinder.JointEfficiencyLong;
            S = cylinder.AllowableStressDesign;
            // Corroded inside radius is half the inside diameter plus one corrosion allowance.
            Ri = cylinder.InsideDiameter / 2 + cylinder.CorrosionAllowanceForCodeCalcs;
            t = cylinder.MinimumThicknessCorroded;
            DesignPressure = cylinder.DesignPress;
        }

        public void DeficiciencyCheck()
        {
            if (MAWP < DesignPressure && MAWP.HasValue && DesignPressure.HasValue)
            {
                // No message is added if SetupCalc never ran, because _part is then null.
                _part?.Messages.Code.Add(
                    $"The {_part.Name.ToLower()} thickness is insufficient for internal pressure.");
            }
        }

        public void RunCalcs()
        {
            // For example, S=20000, E=1, t=0.5 and Ri=12 give 10000/12.3≈813. Any null input
            // leaves MAWP null.
            var numerator = S * E * t;
            var denominater = Ri + (0.6 * t);
            MAWP = numerator / denominater;
        }
    }
}
