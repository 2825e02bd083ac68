namespace ValmeDor.Calc
{
    using System;
    using System.Collections.Generic;

    public class Pcc1AppendixOInput
    {
        public double? SgT { get; set; }

        /// <summary>
        /// O-8 minimum operating gasket stress
        /// </summary>
        public double? Sg_min_o { get; set; }

        /// <summary>
        /// O-7 gasket seating stress
        /// </summary>
        public double? Sg_min_s { get; set; }

        /// <summary>
        /// O-9 gasket max stress
        /// </summary>
        public double? Sg_max { get; set; }
        public double? Sb_max { get; set; }
        public double? Phi_g { get; set; }

        /// <summary>
        /// Minimum assembly bolt stress
        /// </summary>
        public double? Sb_min { get; set; }
        public double? K { get; set; }
        public double? theta_g_max { get; set; }
        public double? theta_f_max { get; set; }

        /// <summary>
        /// Copies every input from pcc1 and substitutes a default for each null. pcc1 must not be
        /// null. Passing this instance fills only its own missing values.
        /// </summary>
        public void Initialize(Pcc1AppendixOInput pcc1)
        {
            SgT = (pcc1.SgT != null) ? pcc1.SgT : 30000;
            Sg_min_o = (pcc1.Sg_min_o != null) ? pcc1.Sg_min_o : 15000;
            Sg_min_s = (pcc1.Sg_min_s != null) ? pcc1.Sg_min_s : 20000;
            Sg_max = (pcc1.Sg_max != null) ? pcc1.Sg_max : 55000;
            Sb_max = (pcc1.Sb_max != null) ? pcc1.Sb_max : 70000;
            Sb_min = (pcc1.Sb_min != null) ? pcc1.Sb_min : 50000;
            Phi_g = (pcc1.Phi_g != null) ? pcc1.Phi_g : 0.7;
            // Nut factor used in the bolt torque, Tb = SbSel * K * Ab * Db. Example: 50000 * 0.172
            // * 0.5 * 1.0 = 4300.
            K = (pcc1.K != null) ? pcc1.K : 0.172;
            theta_g_max = (pcc1.theta_g_max != null) ? pcc1.theta_g_max : 1.0;
            theta_f_max = (pcc1.theta_f_max != null) ? pcc1.theta_f_max : 0.32;
        }
    }

    /// <summary>
    /// Inherits the inputs so Initialize can default them on the calculation object itself. Call
    /// Calculate before AddMessages, because the messages read the pass flags it sets.
    /// </summary>
    public sealed class Pcc1AppendixOCalc : Pcc1AppendixOInput, ICodeCalc
    {
        public List<string> Messages { get; } = new List<string>();

        /* Human-readable flange identity used in calculation messages. */
        public string FlangeName { get; set; }

        /* Bolt count used by the Appendix O stress equations. */
        public int? nb { get; set; }

        /// <summary>
        /// Area of a single bolt
        /// </summary>
        public double? Ab { get; set; }
        public double? Db { get; set; }
        public double? GasketOD { get; set; }
        public double? GasketID { get; set; }

        /* Effective gasket rib width. */
        public double? GasketEffectiveRibWidth { get; set; }
        public double? GasketRibLength { get; set; }
        public double? P_max { get; set; }
        /// <summary>
        /// Set only within this assembly. It is both the last cap on bolt stress and the base of
        /// the O-10 limit.
        /// </summary>
        public double? Sf_max { get; internal set; }
        public double? Syo { get; set; }
        public double? Sya { get; set; }

        /* Derived calculations */
        private double? _Sb;

        public double? Ag { get; private set; }
        public double? SbSel_Check_SgT { get; private set; }
        public double? SbSel { get; private set; }
        /// <summary>
        /// Required bolt stress before SbMax, SfMax, or SbMin constraints.
        /// </summary>

        public double? SbSel_O1_TargetGasketStress { get; private set; }
        /// <summary>
        /// Bolt stress after SbMax constraint.
        /// </summary>
        public double? SbSel_O4_MaxBoltStress { get; private set; }
        /// <summary>
        /// Bolt stress after SbMin constraint.
        /// </summary>
        public double? SbSel_O5_AfterSbMin { get; private set; }

        /// <summary>
        /// Bolt stress after SfMax constraint.
        /// </summary>
        public double? SbSel_O6_AfterSfMax { get; private set; }
        public double? Sb_Check_O7_min_gasket_seating { get; private set; }
        public double? Sb_Check_O8_min_gasket_operating { get; private set; }
        public double? Sb_Check_O9_gasket_max { get; private set; }
        public double? Sb_Check_O10_flange_rotation { get; private set; }

        public double? Tb_lbf_in { get; private set; }

        /* Individual Appendix O checks. Nullable because a check may
           not be evaluable until the selected stress and all supporting inputs exist. */
        public bool? Pass_O7_MinGasketSeating { get; private set; }
        public bool? Pass_O8_MinGasketOperating { get; private set; }
        public bool? Pass_O9_GasketMax { get; private set; }
        public bool? Pass_O10_FlangeRotation { get; private set; }

        /* Recommended automatic resizing action. This is advisory output;
           it does not change state by itself. */
        public Pcc1ResizeAction RecommendedResizeAction { get; private set; }

        public string RecommendedResizeReason { get; private set; }

        /// <summary>
        /// The controlling upper stress cap used in the PCC-1 bolt stress selection logic:
        /// none, Sbmax-limited, or Sfmax-limited.
        /// </summary>
        public Pcc1BoltStressLimit ControllingUpperBoltStressLimit { get; private set; }

        /* PCC-1 Appendix O converts individual equations into a pass/fail summary:
           seating stress, operating stress, maximum gasket stress, and flange rotation. */
        public bool? AnyAppendixOExceeded
        {
            get
            {
                // Null only when none of the four checks could be evaluated. If some are evaluated
                // and none fails, this returns false even though others are null.
                if (Pass_O7_MinGasketSeating == null
                    && Pass_O8_MinGasketOperating == null
                    && Pass_O9_GasketMax == null
                    && Pass_O10_FlangeRotation == null)
                {
                    return null;
                }

                return Pass_O7_MinGasketSeating == false
                    || Pass_O8_MinGasketOperating == false
                    || Pass_O9_GasketMax == false
                    || Pass_O10_FlangeRotation == false;
            }
        }

        public bool? Pass_AllAppendixOChecks
        {
            get
            {
                if (AnyAppendixOExceeded == null)
                {
                    return null;
                }

                // Can be true while some individual checks are still null.
                return !AnyAppendixOExceeded.Value;
            }
        }

        public void Calculate()
        {
            ResetDerivedOutputs();

            // Ag next sums the annular gasket area and half the rib area. The rib term falls back
            // to 0 when rib data is missing, but a missing OD or ID leaves Ag and all later
            // results null.

            /* Ag: gasket seating area used in stress equations below. */
            Ag = (Math.PI / 4.0) * (GasketOD * GasketOD - GasketID * GasketID) + (0.5 * GasketEffectiveRibWidth * GasketRibLength).GetValueOrDefault();

            /* O-3 scaling check: compute assembly stress before applying PCC-1 limits. */
            SbSel_Check_SgT = SgT * Ag / (nb * Ab); // in units of SgT

            /* O-3: selected average bolt stress, capped by the maximum bolt stress,
               raised to the minimum assembly stress if needed, then capped by flange allowable stress. */
            _Sb = SbSel_Check_SgT;
            // Example: SgT 30000, Ag 10, nb 8, Ab 0.5 gives 30000 * 10 / 4 = 75000. With defaults
            // this is capped to Sb_max 70000, left alone by Sb_min 50000, then cut again if Sf_max
            // is lower.
            SbSel_O1_TargetGasketStress = _Sb;

            var beforeSbMax = _Sb;
            _Sb = NullMath.Min(_Sb, Sb_max);  // limit to maximum bolt stress
            SbSel_O4_MaxBoltStress = _Sb;
            if (WasReducedByLimit(beforeSbMax, _Sb, Sb_max))
            {
                ControllingUpperBoltStressLimit = Pcc1BoltStressLimit.SbMax;
            }
            // Sb_min is applied after Sb_max, so if Sb_min exceeds Sb_max the result is Sb_min.
            // Sf_max comes last, so it always overrides the Sb_min raise.
            _Sb = NullMath.Max(_Sb, Sb_min);  // raise to minimum assembly stress if needed (Sb_min)
            SbSel_O5_AfterSbMin = _Sb;

            var beforeSfMax = _Sb;
            _Sb = NullMath.Min(_Sb, Sf_max);  // limit to flange allowable stress
            SbSel_O6_AfterSfMax = _Sb;
            if (WasReducedByLimit(beforeSfMax, _Sb, Sf_max))
            {
                // This overwrites SbMax when both caps cut the value, because Sf_max is applied
                // later and is the limit that finally controls SbSel.
                ControllingUpperBoltStressLimit = Pcc1BoltStressLimit.SfMax;
            }
            SbSel = _Sb; // Set selected bolt stress

            /* O-7 check: seating gasket stress versus required minimum seating load. */
            Sb_Check_O7_min_gasket_seating = (Sg_min_s * Ag) / (nb * Ab);
            // The explicit HasValue test keeps "not evaluable" as null. A lifted comparison
            // against null would yield false and read as a failure.
            Pass_O7_MinGasketSeating = (SbSel.HasValue && Sb_Check_O7_min_gasket_seating.HasValue) ? SbSel >= Sb_Check_O7_min_gasket_seating : (bool?)null;

            /* O-8 check: operating gasket stress versus required minimum operating load. */
            Sb_Check_O8_min_gasket_operating = (Sg_min_o * Ag + P_max * Math.PI / 4 * GasketID * GasketID) / (Phi_g * nb * Ab);
            // Adds the pressure end load over the gasket ID area and divides by Phi_g.
            Pass_O8_MinGasketOperating = (SbSel.HasValue && Sb_Check_O8_min_gasket_operating.HasValue) ? SbSel >= Sb_Check_O8_min_gasket_operating : (bool?)null;

            /* O-9 check: gasket maximum allowed stress. */
            Sb_Check_O9_gasket_max = (Sg_max * Ag) / (nb * Ab);
            Pass_O9_GasketMax = (SbSel.HasValue && Sb_Check_O9_gasket_max.HasValue) ? SbSel <= Sb_Check_O9_gasket_max : (bool?)null;

            /* O-10 check: flange rotation limit. */
            Sb_Check_O10_flange_rotation = (Sf_max * theta_g_max) / theta_f_max;
            // This limit uses no gasket or bolt data. With the default ratio 1.0 / 0.32 it equals
            // 3.125 times Sf_max.
            Pass_O10_FlangeRotation = (SbSel.HasValue && Sb_Check_O10_flange_rotation.HasValue) ? SbSel <= Sb_Check_O10_flange_rotation : (bool?)null;

            /* Bolt torque, using selected bolt stress and friction coefficient K. */
            Tb_lbf_in = (SbSel * K * Ab * Db);

            /* Expose a calculated action summary for the editor. It does not
               change geometry; it tells the user/editor what to try next. */
            DetermineRecommendedResizeAction();
        }

        /// <summary>
        /// Every derived value is cleared first, so a run with missing inputs cannot leave results
        /// from an earlier run.
        /// </summary>
        private void ResetDerivedOutputs()
        {
            Messages.Clear();
            _Sb = null;
            Ag = null;
            SbSel_Check_SgT = null; 
            SbSel = null;
            SbSel_O1_TargetGasketStress = null;
            SbSel_O4_MaxBoltStress = null;
            SbSel_O5_AfterSbMin = null;
            SbSel_O6_AfterSfMax = null;
            ControllingUpperBoltStressLimit = Pcc1BoltStressLimit.None;
            RecommendedResizeAction = Pcc1ResizeAction.None;
            RecommendedResizeReason = null;
            Sb_Check_O7_min_gasket_seating = null;
            Sb_Check_O8_min_gasket_operating = null;
            Sb_Check_O9_gasket_max = null;
            Sb_Check_O10_flange_rotation = null;
            Pass_O7_MinGasketSeating = null;
            Pass_O8_MinGasketOperating = null;
            Pass_O9_GasketMax = null;
            Pass_O10_FlangeRotation = null;
            Tb_lbf_in = null;
        }

        /// <summary>
        /// Branches are exclusive and checked in order, so only the first failing group sets the
        /// action and reason.
        /// </summary>
        private void DetermineRecommendedResizeAction()
        {
            /* O-9 failure is handled first; O-7 and O-8 failures may require
               more bolt capacity or a resized joint, and O-10 failure
               requires a resized flange. */
            if (Pass_O9_GasketMax == false)
            {
                RecommendedResizeAction = Pcc1ResizeAction.IncreaseGasketWidth;
                RecommendedResizeReason = $"{FlangeName}: O-9 fails, so increasing gasket width is the preferred automatic adjustment.";
            }
            else if (Pass_O7_MinGasketSeating == false || Pass_O8_MinGasketOperating == false)
            {
                /* If Sfmax is what capped SbSel, spending more on bolts cannot
                   produce more useful PCC-1 stress. A flange redesign is the
                   preferred next move in that case. */
                if (ControllingUpperBoltStressLimit == Pcc1BoltStressLimit.SfMax)
                {
                    RecommendedResizeAction = Pcc1ResizeAction.ResizeFlange;
                    RecommendedResizeReason = $"{FlangeName}: O-7/O-8 fails and Sf,max controls SbSel, so increasing bolt area is not the preferred fix; resize the flange/joint.";
                }
                else
                {
                    RecommendedResizeAction = Pcc1ResizeAction.IncreaseBoltArea;
                    RecommendedResizeReason = $"{FlangeName}: O-7/O-8 fails and bolt stress is not capped by Sf,max, so increasing bolt area is the preferred automatic adjustment.";
                }
            }
            else if (Pass_O10_FlangeRotation == false)
            {
                RecommendedResizeAction = Pcc1ResizeAction.ResizeFlange;
                RecommendedResizeReason = $"{FlangeName}: O-10 flange rotation check fails, so flange/joint resizing is required.";
            }
            else
            {
                RecommendedResizeAction = Pcc1ResizeAction.None;
                RecommendedResizeReason = $"{FlangeName}: no automatic PCC-1 resizing action required.";
            }
        }
        
        private static bool WasReducedByLimit(double? before, double? after, double? limit)
        {
            // detect whether a limit reduced the value, so the controlling limit can be tracked

            if (before == null || after == null || limit == null)
            {
                // Missing values never mark a limit as controlling.
                return false;
            }

            // A value already at or within 1e-6 of the limit does not count as reduced. It must
            // start more than 1e-6 above the limit and end within 1e-6 of it.
            return before > limit + 1e-6 && NullMath.IsApproximatelyEqual(after, limit, 1e-6);
        }

        /// <summary>
        /// Appends user-presentable PCC-1 flange findings to the optimizer messages collection.
        /// </summary>
        /// <param name="messages">Message collection supplied by the caller.</param>
        public void AddMessages(Messages messages)
        {
            // Cleared so that calling this again does not duplicate findings.
            Messages.Clear();

            // These checks are independent, so several findings can be added for one flange.
            if (Pass_O7_MinGasketSeating == false)
            {
                if (ControllingUpperBoltStressLimit == Pcc1BoltStressLimit.SfMax)
                {
                    Messages.Add($"Assembly bolt stress is too low to achieve required gasket seating stress (PCC-1 O-7), and is limited by flange capacity (Sf,max). Increase flange thickness or stiffness.");
                }
                else
                {
                    Messages.Add($"Assembly bolt stress is too low to achieve required gasket seating stress (PCC-1 O-7). Increase total bolt area or reduce effective gasket area.");
                }
            }

            if (Pass_O8_MinGasketOperating == false)
            {
                if (ControllingUpperBoltStressLimit == Pcc1BoltStressLimit.SfMax)
                {
                    Messages.Add($"Assembly bolt stress is too low to maintain required gasket stress under operating conditions (PCC-1 O-8), and is limited by flange capacity (Sf,max). Increase flange thickness or stiffness.");
                }
                else
                {
                    Messages.Add($"Assembly bolt stress is too low to maintain required gasket stress under operating conditions (PCC-1 O-8). Increase total bolt area or reduce effective gasket area.");
                }
            }

            if (Pass_O9_GasketMax == false)
            {
                Messages.Add($"Assembly bolt stress exceeds maximum allowable gasket stress (PCC-1 O-9). Increase effective gasket area or reduce bolt load.");
            }

            if (Pass_O10_FlangeRotation == false)
            {
                Messages.Add($"Assembly bolt stress exceeds allowable flange rotation limit (PCC-1 O-10). Increase flange thickness or stiffness (e.g., thicker flange or hub).");
            }

            // When nothing was evaluable, this message is added to the local list and also
            // forwarded to the caller's collection.
            if (Pass_AllAppendixOChecks == null)
            {
                Messages.Add($"ASME PCC-1 Appendix O joint component approach could not be evaluated for {FlangeName}. Check for missing or invalid input.");
                messages.Code.Add(Messages[Messages.Count - 1]);
            }
            else
            {
                // Findings are forwarded only when at least one check was evaluated, each prefixed
                // with FlangeName.
                foreach (var s in Messages)
                {
                    messages.Code.Add($"{FlangeName} {s}");
                }
            }
        }
    }
}
