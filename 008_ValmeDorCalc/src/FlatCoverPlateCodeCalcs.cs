/*
 * Works out the required flat cover thickness. Two thickness formulas come first: one for
 * operating load, using Wm1 and So, and one for gasket seating, using W and Sa. An optional
 * thickness from a deflection limit follows, then an allowance for groove depth, corrosion or
 * lining is added. RunCalcs runs these steps in order and stores the results in properties. G must
 * be set before RunCalcs, because it also serves as d. CheckForDeficiencies reads
 * PressureThickness, so it only means anything after RunCalcs.
 */
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class FlatCoverPlateCodeCalcs
    {
        public FlatCoverPlate Cover { get; set; }
        public double? E { get; set; } = 1.0;
        public double? W { get; set; } = null;
        public double? Wm1 { get; set; } = null;
        /// <summary>
        /// Factor applied to design pressure in the operating-thickness formula.
        /// </summary>
        public double? C { get; set; } = 0.30;
        public double? hG { get; set; } = null;
        /// <summary>
        /// Set only by RunCalcs, which copies G into it.
        /// </summary>
        public double? d { get; private set; } = null;
        public double? G { get; set; } = null;
        /// <summary>
        /// Read live from Cover; if this or Sa is null, RunCalcs returns without computing
        /// anything.
        /// </summary>
        public double? So { get { return Cover.AllowableStressDesign; } }
        public double? Sa { get { return Cover.AllowableStressAtm; } }
        public double? Sb { get; set; } = null;
        public double? Ab { get; set; } = null;
        /// <summary>
        /// Larger of the three thicknesses plus AdditionalThicknessForRecessDepthCorrosionLining; a
        /// null sum is stored as 0.
        /// </summary>
        public double? PressureThickness { get; private set; } = null;
        public double? ThicknessUG34Op { get; set; } = null;
        public double? ThicknessUG34Gsk { get; set; } = null;
        public double? MinimumThicknessForDeflection { get; set; } = null;
        public double? DeflectionAllowed { get; set; } = null;
        public double? DeflectionActual { get; set; } = null;
        /// <summary>
        /// When false, RunCalcs sets no deflection limit, so deflection adds nothing to the
        /// required thickness.
        /// </summary>
        public bool DesignForDeflection { get; internal set; } = false;
        public double? Eo { get; set; } = null;
        public double? AdditionalThicknessForRecessDepthCorrosionLining { get; set; } = null;

        private void CalcUG34()
        {
            double? ta;
            double? subEx1;
            double? tb;
            // Operating thickness is d·sqrt(C·P/(So·E) + 1.9·Wm1·hG/(So·E·d³)); ta and tb are
            // reused as scratch values. For example, C=0.3, P=150, So=20000 and E=1 give a
            // pressure term of 0.00225.
            ta = (C * Cover.DesignPress);
            tb = (So * E);
            subEx1 = (ta) / (tb);
            tb = (1.9 * Wm1 * hG);
            ta = (So * E);
            this.ThicknessUG34Op = (d * OptimizerMath.Sqrt((subEx1) + ((tb) / (ta * FormatExtensions.Cube(d)))));
            ta = (d);
            // Gasket-seating thickness has no pressure term and uses Sa, the atmospheric allowable
            // stress: d·sqrt(1.9·W·hG/(Sa·E·d³)).
            tb = (1.9 * W * hG);
            this.ThicknessUG34Gsk = (ta * OptimizerMath.Sqrt((tb) / ((Sa * E) * FormatExtensions.Cube(d))));
        }

        private void CalcDeflectionActual()
        {
            double? ta;
            double? subEx1;
            double? subEx2;
            double? subEx3;
            double? tb;
            // Deflection is G/(Eo·t³)·(0.0435·G³·P + 0.5·Sb·Ab·hG), with t the deflection
            // thickness. Since that t is the cube-root solution for DeflectionAllowed, the result
            // equals DeflectionAllowed up to rounding.
            ta = (G) / ((Eo * FormatExtensions.Cube(MinimumThicknessForDeflection)));
            tb = (0.0435 * FormatExtensions.Cube(G));
            subEx1 = ((tb) * Cover.DesignPress);
            tb = (0.5 * (Sb) * (Ab));
            subEx2 = ((tb) * hG);
            subEx3 = ((subEx1) + (subEx2));
            this.DeflectionActual = ((ta) * (subEx3));
        }

        private void CalcDeflectionThickness()
        {
            if (DeflectionAllowed == null)
            {
                // A zero thickness lets the UG34 thicknesses decide the maximum in RunCalcs.
                MinimumThicknessForDeflection = 0;
                return;
            }
            double? ta;
            double? subEx1;
            double? subEx2;
            double? subEx3;
            double? tb;
            ta = (G) / ((Eo * DeflectionAllowed));
            tb = (0.0435 * FormatExtensions.Cube(G));
            subEx1 = ((tb) * Cover.DesignPress);
            tb = (0.5 * (Sb) * (Ab));
            subEx2 = ((tb) * hG);
            subEx3 = ((subEx1) + (subEx2));
            // Cube root of G·(0.0435·G³·P + 0.5·Sb·Ab·hG)/(Eo·DeflectionAllowed).
            this.MinimumThicknessForDeflection = OptimizerMath.Pow(((ta) * (subEx3)), 0.3333333333333333);
        }

        public void RunCalcs()
        {
            // Returns silently, so outputs from any earlier run are left in place.
            if (So == null || Sa == null) return;
            if (Sb == null)
            {
                Cover.Messages.Warning.Add("Allowable stress for bolting is undefined.");
                return;
            }
            d = G;
            // The limit is 0.00125 times the channel diameter, with a floor of 0.03. A diameter of
            // 40 gives 0.05, and 20 gives 0.025, which is raised to 0.03.
            this.DeflectionAllowed = (DesignForDeflection) ? OptimizerMath.Max(0.03, Cover.ChanNomDiameter * 0.00125) : (double?)null;
            CalcUG34();
            CalcDeflectionThickness();
            if (DeflectionAllowed != null) CalcDeflectionActual();
            // Without a lining, groove depth and corrosion allowance overlap, so only the larger
            // counts; for example, 0.1875 and 0.125 give 0.1875. With a lining, its thickness and
            // the groove depth are added together.
            if (Cover.LiningMinimumThickness == null)
            {
                AdditionalThicknessForRecessDepthCorrosionLining = OptimizerMath.Max(Cover.PassPartitionGrooveDepth, Cover.CorrosionAllowance);
            }
            else
            {
                AdditionalThicknessForRecessDepthCorrosionLining = Cover.LiningMinimumThickness + Cover.PassPartitionGrooveDepth;
            }
            var pressThickness = OptimizerMath.Max(MinimumThicknessForDeflection, ThicknessUG34Gsk, ThicknessUG34Op) + AdditionalThicknessForRecessDepthCorrosionLining;
            PressureThickness = pressThickness.GetValueOrDefault();
        }

        public void CheckForDeficiencies()
        {
            // Adds a code message only when both thicknesses are known.
            if (Cover.Thickness < PressureThickness && Cover.Thickness != null && PressureThickness != null)
            {
                Cover.Messages.Code.Add(Cover.Name + " thickness is insufficient.");
            }
        }
    }
}
