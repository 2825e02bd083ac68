/*
 * Checks whether a nozzle opening has enough reinforcement area, using the UG-36, UG-45 and
 * Appendix 1-7 rules its names cite. SetupCalculations must run first: it snaps the nominal size
 * to a standard-weight pipe and derives the parent part's corroded diameter, available thickness t
 * and required thickness tr. CalcMinimumNozzleNeckNominalThickness then sizes the neck and calls
 * CalcNeckProperties, which sets the corroded opening d, the neck's required thickness trn, the
 * strength ratios and the small-opening exemption. CalcAreas combines all of these into the
 * required and available areas that the IsAdequatelyReinforced properties compare.
 * EstimatedNeckThicknessForFullAreaWithouthRepad reads the areas that CalcAreas leaves behind.
 */
using ValmeDor.Calc;
using ValmeDor.Data;
using System;
using System.Linq;

using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc
{
    public class NozzleReinforcementCodeCalcs
    {
        // INPUT #1 NOZZLE
        public Nozzle Nozzle { get; set; }
        /// <summary>
        /// Filled by SetupCalculations from the "STD" schedule for the nozzle's nominal size, and
        /// left null when no such pipe is found.
        /// </summary>
        public B36_10PipeSchedule StandardPipe { get; set; }

        // INPUT #2
        public double? Svo
        {
            get
            {
                // Null when the nozzle has no welded parent part, and that null then carries
                // through tr, fr1 and fr2.
                return Nozzle.WeldedParentPart?.AllowableStressDesign;
            }
        }

        public double? Sva
        {
            get
            {
                return Nozzle.WeldedParentPart?.AllowableStressAtm;
            }
        }

        /// <summary>
        /// Together with IDv_new, IDv_cor, Tv, t, tr, Et and K1, this is set only by
        /// SetupCalculations and only for a cylinder, elliptical head or dished-only parent, so
        /// each stays null for any other parent.
        /// </summary>
        public double? CAv { get; private set; }

        public double? IDv_new { get; private set; }
        public double? IDv_cor { get; private set; }

        public double? Tv { get; private set; }
        public double? t { get; private set; }
        public double? ti { get; private set; }
        public double? tr { get; private set; }
        /// <summary>
        /// Used as the parent's efficiency in the tr formulas; it defaults to 1.0 unless a caller
        /// overrides it.
        /// </summary>
        public double E { get; set; } = 1.0; //JOINT EFFICIENCY
        public double? Et { get; private set; }

        public double? K1 { get; private set; }
        public double? P => Nozzle.DesignPress;


        // INPUT #3 NECK

        public double? Sno => Nozzle.Neck.AllowableStressDesign;
        public double? Sna => Nozzle.Neck.AllowableStressAtm;
        public double? CAn => Nozzle.Neck.CorrosionAllowance;
        public double? IDn => Nozzle.Neck.InsideDiameter;
        public double? ODn => Nozzle.Neck.BaseOutsideDiameter;
        public double? API661MinimumNeckThickness { get; private set; }
        /// <summary>
        /// Neck thickness left after the corrosion allowance is removed; the opening's d in turn
        /// adds 2 × CAn to the inside diameter.
        /// </summary>
        public double? tn => Nozzle.Neck.Thickness - Nozzle.Neck.CorrosionAllowance;
        public double? trn { get; private set; }
        public double ThickUG45b4 { get; private set; }
        public double? UG45minWallThickness { get; private set; }

        public double? En
        {
            get
            {
                double? tn = this.tn;
                double? trn = this.trn;
                // Either value is null until neck data exists and CalcNeckProperties has run, so
                // the excess is unknown rather than zero.
                if (!(tn != null && trn != null)) return null;
                return tn - trn;
            }
        }


        // INPUT # 4 REINFORCEMENT

        public double? h
        {
            get
            {
                // Corrosion is removed from the inward projection and the result is floored at
                // zero, so an inward projection of 0.1 with a CA of 0.125 gives h = 0 instead of a
                // negative height.
                return OptimizerMath.Max(0.0, Nozzle?.InsideProjectionNew - Nozzle.CorrosionAllowance);
            }
        }

        public double? Spo { get { return Nozzle.Repad?.AllowableStressDesign; } }
        public double? fr1 { get; set; }
        public double? fr2 { get; set; }
        public double? fr3 { get; set; }
        public double? fr4 { get; set; }
        public double? d { get; private set; }
        public double? Lp { get; private set; }
        public double? Lp_App_1_7 { get; private set; }
        public double? Lo { get; private set; }
        public double? Li { get; private set; }
        /// <summary>
        /// A nozzle without a repad counts as having a zero-thickness, zero-diameter pad, and A5
        /// then falls to 0.
        /// </summary>
        public double? te => Nozzle.Repad?.Thickness ?? 0;
        public double? Dp => Nozzle.Repad?.OutsideDiameter ?? 0;

        public double? DiameterRatio
        {
            get
            {
                double? d = this.d;
                double? IDv = this.IDv_cor;
                if (!(d != null && IDv != null)) return null;
                return d / IDv;
            }
        }

        public bool IsApp_1_7Required
        {
            get
            {
                if (!(IsParentCylinder || IsParentCone)) return false;
                // When a value is null the lifted comparisons yield false. Example: IDv_cor = 48
                // and d = 26 gives 26 > 20, so it is required; IDv_cor = 72 and d = 30 gives a
                // ratio of 0.417 > 1/3, so it is also required.
                if (IDv_cor <= 60) return d > 20 || DiameterRatio > 0.5;
                return d > 40 || DiameterRatio > 1 / 3.0;
            }
        }
        public double? ThetaRadians { get; private set; }
        public double? F { get; private set; }
        public double? A_req { get; private set; }
        public double? A_req_App_1_7 { get; private set; }
        public double? E1 { get; private set; }
        public double? H { get; private set; }
        public double? A1 { get; private set; }
        public double? A1_App_1_7 { get; private set; }
        public double? A2 { get; private set; }
        public double? A3 { get; private set; }
        public double? A5 { get; private set; }
        public double? A5_App_1_7 { get; private set; }
        public double? A41 { get; private set; }
        public double? A42 { get; private set; }
        public double? A43 { get; private set; }
        public double? At { get; private set; }
        public double? At_App_1_7 { get; private set; }

        /// <summary>
        /// Whether or not the nozzle is adequately reinforced.
        /// </summary>
        public bool IsAdequatelyReinforced
        {
            get
            {
                // Both checks must pass; the large-opening check is true whenever Appendix 1-7
                // does not apply.
                return IsAdequatelyReinforcedSmallOpening && IsAdequatelyReinforcedLargeOpening;
            }
        }

        public bool IsAdequatelyReinforcedSmallOpening
        {
            get
            {
                // A null required or available area fails the area test, so only the UG-36
                // exemption can pass an incomplete calculation. The flag survives even though
                // CalcAreas later overwrites the zero A_req that CalcUG36 set.
                return ((A_req <= At && A_req != null && At != null) || IsExemptPerUG36);
            }
        }

        public bool IsAdequatelyReinforcedLargeOpening
        {
            get
            {
                if (IsApp_1_7Required)
                {
                    return (A_req_App_1_7 <= At_App_1_7 && A_req_App_1_7 != null && At_App_1_7 != null);
                }
                else { return true; }

            }
        }

        public bool IsExemptPerUG36 { get; private set; } = false;
        public bool IsParentCylinder { get; private set; } = false;
        public bool IsParentCone { get; private set; } = false;

        /// <summary>
        /// Prepares the calculations
        /// </summary>
        public void SetupCalculations()
        {
            StandardPipe = PipeHelper.GetB36Pipe(Nozzle.NominalSize, "STD");
            // Replaces the nozzle's nominal size with the schedule's numeric NPS, so later lookups
            // such as the API 661 minimum use the standard value.
            if (StandardPipe != null && StandardPipe.NPS_Double != null) Nozzle.NominalSize = (double)StandardPipe.NPS_Double;

            // **************************************************************
            // INPUT # 2
            // THE PART TO WHICH THE NOZZLE IS ATTACHED
            // **************************************************************

            // Get the CA

            if (Nozzle.WeldedParentPart is Cylinder cyl)
            {
                IsParentCylinder = true;

                CAv = cyl.CorrosionAllowanceForCodeCalcs;
                IDv_new = cyl.InsideDiameter;
                // Corroded diameter grows by the allowance on each side, e.g. ID 24 with CA 0.125
                // gives 24.25.
                IDv_cor = cyl.InsideDiameter + 2 * CAv;
                Tv = cyl.Thickness;
                if (cyl.ProductForm == ProductForm.Pipe)
                {
                    // Pipe-form shells also apply the pipe tolerance factor to the corroded
                    // thickness.
                    t = (Tv - CAv) * cyl.PipeTolerance; // PRESSURE DESIGN NOMINAL THICKNESS LESS CA
                }
                else
                {
                    t = Tv - CAv;
                }
                // Uses the corroded radius. Example: P = 150, IDv_cor = 24, Svo = 20000, E = 1
                // gives tr = 1800 / 19910 ≈ 0.0904.
                tr = (P * IDv_cor / 2) / (Svo * E - 0.6 * P);
                Et = t - tr;
            }
            else if (Nozzle.WeldedParentPart is EllipticalHead head)
            {
                CAv = head.InsideCorrosionAllowanceForCodeCalcs;
                IDv_new = head.InsideDiameter;
                IDv_cor = head.InsideDiameter + 2 * CAv;
                Tv = head.MinThickness;
                t = Tv - CAv;
                K1 = GetK1(Nozzle.WeldedParentPart);
                // Head form of the required thickness; the diameter is scaled by the K1 value
                // returned from GetK1, which is 1 for an elliptical head.
                tr = (P * K1 * IDv_cor) / (2 * Svo * E - 0.2 * P);
                Et = t - tr;
            }
            else if (Nozzle.ParentPart is DishedOnlyHead hd)
            {
                CAv = hd.InsideCorrosionAllowanceForCodeCalcs;
                // The diameter is taken as twice the head's code-calculation radius.
                IDv_new = hd.InsideRadiusForCodeCalcs * 2;
                IDv_cor = hd.InsideRadiusForCodeCalcs * 2 + 2 * CAv;
                Tv = hd.Thickness;
                // Both the inside and the outside corrosion allowances come off a dished head's
                // thickness.
                t = Tv - CAv - hd.OutsideCorrosionAllowanceForCodeCalcs;
                K1 = GetK1(Nozzle.WeldedParentPart);
                tr = (P * K1 * IDv_cor) / (2 * Svo * E - 0.2 * P);
                Et = t - tr;
            }
        }

        /// <summary>
        /// Gets the K1 coefficient Ap 1.4
        /// </summary>
        /// <returns></returns>
        private double? GetK1(Part head)
        {
            // Returns a fixed value per head type (1 for elliptical, 0.5 for dished-only, 1
            // otherwise) instead of interpolating.
            if (head is EllipticalHead)
            {
                return 1;
            }
            else if (head is DishedOnlyHead)
            {
                return 0.5;
            }
            return 1;
        }

        /// <summary>
        /// Rows of key and value with keys in ascending order; GetInterpolatedK1 depends on that
        /// order to find its bracket.
        /// </summary>
        private static readonly double[,] K1Values = new double[,]
        {
            { 1.0, 0.50 },
            { 1.2, 0.57 },
            { 1.4, 0.65 },
            { 1.6, 0.73 },
            { 1.8, 0.81 },
            { 2.0, 0.90 },
            { 2.2, 0.99 },
            { 2.4, 1.08 },
            { 2.6, 1.18 },
            { 2.8, 1.27 },
            { 3.0, 1.36 },
        };

        /// <summary>
        /// Gets the K1 coefficient by interpolation.
        /// </summary>
        /// <param name="Ddiv2h"></param>
        /// <returns></returns>
        private double? GetInterpolatedK1(double? Ddiv2h)
        {
            if (Ddiv2h == null) return null;
            // Keys outside the table are clamped to the first or last value, and this also keeps
            // the loop below inside the array bounds.
            if (Ddiv2h <= K1Values[0, 0])
            {
                return K1Values[0, 1];
            }
            else if (Ddiv2h >= K1Values[K1Values.GetLength(0) - 1, 0])
            {
                return K1Values[K1Values.GetLength(0) - 1, 1];
            }

            double x0 = K1Values[0, 0],
                x1 = K1Values[1, 0],
                y0 = K1Values[0, 1],
                y1 = K1Values[1, 1];

            // Advances the bracket until its upper key reaches the input. Example: an input of 1.5
            // ends on the keys 1.4 and 1.6, giving 0.65 + 0.08 / 0.2 × 0.1 = 0.69, and an input of
            // 1.1 keeps the first bracket and gives 0.535.
            for (int i = 1; K1Values[i, 0] < Ddiv2h; i++)
            {
                x0 = K1Values[i, 0];
                x1 = K1Values[i + 1, 0];
                y0 = K1Values[i, 1];
                y1 = K1Values[i + 1, 1];
            }

            double? ret = y0 + (y1 - y0) / (x1 - x0) * (Ddiv2h - x0);
            if (ret == null) return null;
            return (double)ret;
        }


        /// <summary>
        /// Calculates the minimum nozzle neck thickness
        /// </summary>
        /// <returns></returns>
        public double? CalcMinimumNozzleNeckNominalThickness()
        {
            // The neck is re-sized and installed as Nozzle.Neck before its properties are read, so
            // d and trn reflect the recalculated neck.
            Nozzle.NeckCylinder.CalcThickness();
            Nozzle.Neck = Nozzle.NeckCylinder;
            this.CalcNeckProperties();

            double Ddiv2n;
            double? tDefinition = null;

            // The standard-weight wall is half of OD minus ID, or 0 when no standard pipe was
            // found.
            Ddiv2n = ((StandardPipe?.OD - StandardPipe?.ID) / 2) ?? 0;
            // Example: a 0.280 wall with a 0.0625 allowance gives 0.245 + 0.0625 = 0.3075.
            ThickUG45b4 = Ddiv2n * 0.875 + Nozzle.CorrosionAllowance;

            // Depends on tr and CAv from SetupCalculations, so that method must have run first.
            UG45minWallThickness = OptimizerMath.Min(tr + CAv, ThickUG45b4);

            tDefinition = this.Nozzle.Neck.Thickness;
            if (UG45minWallThickness > this.Nozzle.Neck.Thickness)
            {
                // Keeps pipes with the neck's outside diameter whose undertolerance-adjusted wall
                // still exceeds the minimum, and takes the one with the largest bore, which is the
                // thinnest qualifying wall.
                var pipe = RefData.B36_10PipeScheduleList
                    .Where(x => x.OD == this.Nozzle.Neck.BaseOutsideDiameter && x.Thickness > UG45minWallThickness / 0.875)
                    .OrderByDescending(x => x.ID)
                    .FirstOrDefault();

                double? d = (pipe?.OD - pipe?.ID) / 2.0;

                // With no matching pipe, the minimum is rounded up to the next eighth, e.g. 0.30
                // gives ceil(2.4) / 8 = 0.375.
                tDefinition = d ?? Math.Ceiling(UG45minWallThickness.Value * 8) / 8;
            }

            if (Nozzle.UseAPI660MinimumNeckThickness)
            {
                API661MinimumNeckThickness = API661.MinimumNozzleNeckThickness(Nozzle.NominalSize);
            }


            // The held thickness also respects the API 661 minimum when that option is set, but
            // the method returns only the UG-45 based value.
            Nozzle.Neck.ThicknessInternalHold = OptimizerMath.Max(tDefinition, API661MinimumNeckThickness);
            return tDefinition;
        }


        private void CalcUG36()
        {
            double? TR = this.Nozzle.WeldedParentPart?.InternalPressureThickness;
            if (TR == null)
            {
                IsExemptPerUG36 = false;
                return;
            }

            // Opening sizes are the corroded d from CalcNeckProperties; any size up to 2.375 is
            // exempt whatever the parent thickness.
            if ((d <= 3.5 && TR <= 0.375) || (d <= 2.375))
            {
                A_req = 0.0;
                IsExemptPerUG36 = true;
                return;
            }

            IsExemptPerUG36 = false;
            return;
        }

        public void CalcNeckProperties()
        {
            // CORRODED INSIDE DIAM
            d = IDn + 2 * CAn;

            // THICKNESS REQ'D BY INTERNAL PRESSURE
            trn = (P * (IDn / 2 + CAn)) / (Sno * Nozzle.Neck.JointEfficiencyLong - 0.6 * P);

            // A neck stress above the parent's stress is capped at a ratio of 1, so a stronger
            // neck earns no extra credit.
            fr1 = OptimizerMath.Min((Sno / Svo), 1);
            fr2 = OptimizerMath.Min((Sno / Svo), 1);

            // Inward-projection thickness loses the allowance on both faces and stays null when
            // nothing projects inward, which makes Li and A3 null as well.
            ti = Nozzle.InsideProjectionNew > 0 ? Nozzle.Neck.Thickness - (2.0 * Nozzle.CorrosionAllowance) : null;
            // Called last because the exemption test reads the d computed above.
            CalcUG36();
        }

        public NozzleWeldCodeCalcs NozzleWeldCodeCalcs
        {
            get;
        } = new NozzleWeldCodeCalcs();

        public void CalcAreas()
        {
            // A null Tv means SetupCalculations found no supported parent, so no areas are
            // computed.
            if (Tv == null) return;

            // CHECK SIZE OF OPENING
            Lp = OptimizerMath.Max(2 * d, 2 * (d / 2 + tn + t));
            Lo = OptimizerMath.Min(2.5 * t, (2.5 * tn + te));
            Li = OptimizerMath.Min(h, 2.5 * t, 2.5 * ti);

            // CALCULATE FILLET WELD LEGS
            this.NozzleWeldCodeCalcs.CalculateWeldSizes(this, this.Nozzle);

            // The outward weld's usable leg is whatever part of Lo remains after the repad
            // thickness, and never below zero.
            this.Nozzle.Outward_Nozzle_Weld.CalculateEffectiveLeg(OptimizerMath.Max(0.0, Lo - (this.Nozzle.Repad?.Thickness ?? 0)));
            this.Nozzle.Pad_to_Vessel_Weld.CalculateEffectiveLeg(Lo);
            this.Nozzle.Inward_Nozzle_Weld.CalculateEffectiveLeg(Li);

            // AREA IN OUTWARD WELD
            A41 = (this.Nozzle.Outward_Nozzle_Weld.EffectiveLeg.Square() * fr2) ?? 0;
            // AREA IN REPAD WELD
            A42 = (this.Nozzle.Repad != null ? (this.Nozzle.Pad_to_Vessel_Weld.EffectiveLeg.Square() * fr2) ?? 0 : 0);
            // AREA IN INWARD WELD
            A43 = (this.Nozzle.Inward_Nozzle_Weld.EffectiveLeg.Square() * fr2) ?? 0;


            // CALCULATE AREAS
            F = (1 + Math.Cos(ThetaRadians.GetValueOrDefault())) / 2.0;
            // REINFORCEMENT AREA
            A_req = d * tr * F + 2 * tn * tr * F * (1 - fr1);
            E1 = 1;
            A1 = OptimizerMath.Max(d * (E1 * t - F * tr) - 2 * tn * (E1 * t - F * tr) * (1 - fr1),
                                   2 * (t + tn) * (E1 * t - F * tr) - 2 * tn * (E1 * t - F * tr) * (1 - fr1));

            H = OptimizerMath.Min(2.5 * t, 2.5 * tn + OptimizerMath.Min(te, Lo));

            // STRENGTH AREA
            if (this.Nozzle.Repad?.OutsideDiameter > 0)
            {
                // With a repad, the second limit uses a height of 2.5 tn plus the pad thickness
                // capped at Lo.
                A2 = OptimizerMath.Min(5 * (tn - trn) * fr2 * t, 2 * (tn - trn) * (2.5 * tn + OptimizerMath.Min(te, Lo)) * fr2);
            }
            else
            {
                A2 = OptimizerMath.Min(5 * (tn - trn) * fr2 * t, 5 * (tn - trn) * fr2 * tn);
            }
            A3 = OptimizerMath.Min(5 * t * ti * fr2, 5 * ti * ti * fr2, 2 * h * ti * fr2);


            // Pad width is limited to Lp and excludes the opening and the neck walls; a null fr4
            // makes this term null.
            A5 = (Dp > 0 ? (OptimizerMath.Min(Dp, Lp) - d - 2 * tn) * OptimizerMath.Min(te, Lo) * fr4 : (double?)0);
            // Lifted addition means any null term, such as A3 with no inward projection, makes At
            // null.
            At = A1 + A2 + A3 + A41 + A42 + A43 + A5;

            // *******      APP 1-7 CALCS      **********************
            if (IsApp_1_7Required)
            {
                // The large-opening check needs only two thirds of the normal area but counts it
                // inside a limit of 0.75 Lp.
                A_req_App_1_7 = 2.0 / 3.0 * (d * tr * F + 2 * tn * tr * F * (1 - fr1));
                Lp_App_1_7 = 0.75 * Lp;
                A1_App_1_7 = (Lp_App_1_7 - d) * (E1 * t - F * tr) - 2 * tn * (E1 * t - F * tr) * (1 - fr1);
                A5_App_1_7 = (Dp != 0 ? (OptimizerMath.Min(Lp_App_1_7, Dp) - d - 2 * tn) * OptimizerMath.Min(te, Lo) * fr4 : (double?)0);
                At_App_1_7 = A1_App_1_7 + A2 + A3 + A41 + A42 + A43 + A5_App_1_7;
            }
        }

        public double EstimatedNeckThicknessForFullAreaWithouthRepad()
        {
            // Treats the neck thickness x as unknown in the no-repad A2 form 5 fr2 (x − trn) x,
            // and solves for the value that would close the shortfall between A_req and At.
            OptimizerMath.SolveQuadratic(
                (5.0 * fr2).GetValueOrDefault(),
                (-5.0 * fr2 * trn).GetValueOrDefault(),
                (At - A_req - A2).GetValueOrDefault(),
                out double neck_thickness_quad_sol_mat_1, out double neck_thickness_quad_sol_mat_2);
            // A NaN root is treated as 0, so only real roots can win the maximum below.
            neck_thickness_quad_sol_mat_1 = double.IsNaN(neck_thickness_quad_sol_mat_1) ? 0 : neck_thickness_quad_sol_mat_1;
            neck_thickness_quad_sol_mat_2 = double.IsNaN(neck_thickness_quad_sol_mat_2) ? 0 : neck_thickness_quad_sol_mat_2;

            // Same target solved against the A2 limit that uses the parent thickness, which is
            // linear in the neck thickness.
            double? neck_thickness_otherwise = (A_req - At + A2) / (5.0 * fr2 * t) + trn;
            // The larger candidate is scaled by 0.9, and then the neck corrosion allowance is
            // added.
            return 0.9 * OptimizerMath.Max(OptimizerMath.Max(neck_thickness_quad_sol_mat_1, neck_thickness_quad_sol_mat_2), neck_thickness_otherwise.GetValueOrDefault())
                + Nozzle.Neck.CorrosionAllowance;
        }
    }
}
