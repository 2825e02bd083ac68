/*
 * Runs the UHX tubesheet checks. CalcStresses removes corrosion allowance from the geometry and
 * derives the effective ligament and diameter ratios. It then builds shell and channel stiffness
 * terms, combines them per configuration into moments, and turns those into bending, shear, shell
 * and channel stresses and their pass/fail flags. The computed allowables and the IsTubesheetOK
 * properties read the stored results. Depending on the selected procedure, an elastic pass can be
 * followed by a nested simply supported pass on the same object. That second pass overwrites only
 * what it recomputes and keeps the rest from the first pass.
 */
using System;
using System.Collections.Generic;

namespace ValmeDor.Calc
{
    public class UTubeTubesheetCalcCase : TubesheetCalcCaseBase<UTubeTubesheetCodeCalc>
    {
        //The tubesheet is OK if both the sigma OK and tau OK values are true
        public bool IsTubesheetOK
        {
            get
            {
                return IsSigmaOK && IsTau_OK;
            }
        }

        //Most changes to UHX were made with the introduction of this value. See Section 6.2.2.3 of UHX, 2016
        public override bool IsTubesheetChannelShellOK=>IsSigmaOK && IsSigma_s_OK && IsSigma_c_OK && IsTau_OK;

        /// <summary>
        /// Configurations b through f use this in their M_star formulas, so it has to be assigned
        /// before CalcStresses runs; if it is left null, nullable arithmetic leaves M_star null.
        /// </summary>
        public double? W_star { get; internal set; } // distributed pressure load. UHX 2016 Section 5.13.11

        public double? rho_s { get; private set; }
        public double? rho_c { get; private set; }
        public double? MTS { get; private set; }
        public double? beta_s { get; private set; }
        public double? ks { get; private set; }
        public double? lamda_s { get; private set; }
        public double? delta_s { get; private set; }
        public double? ws { get; private set; }

        public double? beta_c { get; private set; }
        public double? kc { get; private set; }
        public double? lamda_c { get; private set; }
        public double? delta_c { get; private set; }
        public double? wc { get; private set; }
        public double? K { get; private set; }
        public double? F { get; private set; }
        public double? M_star { get; private set; }
        public double? Mp { get; private set; }
        public double? Mo { get; private set; }
        public double? M { get; private set; } // ASME VIII-1 UG-44(b)(5)(-a) and -b   inch - Ib / inch
        /// <summary>
        /// Keeps the sign of whichever stress has the larger magnitude: with sigma = 250 and
        /// sigma_simply_supported = -300, the result is -300.
        /// </summary>
        public double? sigma_max => OptimizerMath.Abs(sigma_simply_supported) > OptimizerMath.Abs(sigma)? sigma_simply_supported:sigma; // UHX-13.5.8
        public double? sigma_allowed => 2 * S;
        public double? sigma_s { get; private set; }
        /// <summary>
        /// During the simply supported pass the shell stress is not recomputed, so the first-pass
        /// value is checked against SPS_s instead of 1.5 * Ss.
        /// </summary>
        public double? sigma_s_allowed => IsSimplySupported ? SPS_s : 1.5 * Ss;
        public double? sigma_s_b { get; private set; }
        public double? sigma_s_m { get; private set; }
        public double? sigma_s_m_allowed => IsSimplySupported?SPS_s:Ss;
        public double? sigma_c { get; private set; }
        public double? sigma_c_allowed => IsSimplySupported ? SPS_c : 1.5 * Sc;
        public double? sigma_c_b { get; private set; }
        public double? sigma_c_m { get; private set; }

        public double? rt { get; private set; }
        public double? Ft { get; private set; }
        public double? Ct { get; private set; }

        public bool IsCalcCancelled { get; private set; } // Allow for cancelling on TS calc. Because this is not data-driven, and only driven by objects.

        /// <summary>
        /// True for every configuration except d.
        /// </summary>
        public override bool IsIntegralTubesheet => TC.Config != UHX_Stationary_Tubesheet_Configs.d;

        /// <summary>
        /// resetCalc clears the simply supported state so a caller starts with an elastic pass. The
        /// nested rerun passes false so that IsSimplySupported stays true while the method
        /// re-enters.
        /// </summary>
        public override void CalcStresses(bool resetCalc = true)
        {
            if (resetCalc)
            {
                IsSimplySupported = false;
                sigma_simply_supported = default(double?);
            }

            // Thicknesses lose their corrosion allowance, while diameters below gain twice the
            // allowance, once for each side.
            tc = TC.tc - ChannelCorrosionAllowance;
            ts = TC.ts - ShellCorrosionAllowance;
            h = TC.h - ct - ShellCorrosionAllowance;

            Dc = TC.Dc + 2 * ChannelCorrosionAllowance;
            Ds = TC.Ds + 2 * ShellCorrosionAllowance;
            // Example with dt = 0.75, tt = 0.065, unit material ratios and rho = 0.5: the first
            // term is 0.685, the second is 0.62, and d_star is 0.685.
            d_star = OptimizerMath.Max(TC.dt - 2 * TC.tt * (EtT / E) * (StT / S) * TC.rho, TC.dt - 2 * TC.tt);
            // Al is capped at 4 * Do * p; with Al = 0 the root is 1 and p_star equals p.
            p_star = TC.p / OptimizerMath.Sqrt(1 - (4 * OptimizerMath.Min(TC.Al, 4 * TC.Do * TC.p) / (Math.PI * TC.Do * TC.Do)));
            // With p_star = 0.9375 and d_star = 0.685, u_star is about 0.269.
            u_star = (p_star - d_star) / p_star;
            // Floored at zero so a small hg never increases the effective thickness h - hg_prime.
            hg_prime = OptimizerMath.Max(TC.hg - ct, 0);
            // Configurations a, b and c use the shell inside diameter; the others use the gasket
            // diameter Gs.
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.a || TC.Config == UHX_Stationary_Tubesheet_Configs.b ||
                TC.Config == UHX_Stationary_Tubesheet_Configs.c) { rho_s = Ds / Do; }
            else { rho_s = TC.Gs / Do; }

            if (TC.Config == UHX_Stationary_Tubesheet_Configs.a || TC.Config == UHX_Stationary_Tubesheet_Configs.e ||
                TC.Config == UHX_Stationary_Tubesheet_Configs.f) { rho_c = Dc / Do; }
            else { rho_c = TC.Gc / Do; }

            // Zero when rho_s and rho_c are both 1. Example: Do = 20, rho_s = 1.1, Ps = 100, Pt =
            // 0 gives 400/16 * 0.1 * 2.21 * 100 = 552.5.
            MTS = (Do * Do / 16.0) * ((rho_s - 1) * (rho_s * rho_s + 1) * Ps - (rho_c - 1) * (rho_c * rho_c + 1) * Pt);
            E_star = E * Get_E_star_ratio();
            
            v_star = Get_v_star();

            // Configuration d skips both blocks, so its shell and channel terms keep whatever
            // values they held before this call.
            if (TC.Config != UHX_Stationary_Tubesheet_Configs.d)
            {
                // lambda S
                if (IsSimplySupported || TC.Config == UHX_Stationary_Tubesheet_Configs.d || TC.Config == UHX_Stationary_Tubesheet_Configs.e || TC.Config == UHX_Stationary_Tubesheet_Configs.f)
                {
                    // The shell contributes no edge stiffness when simply supported or in
                    // configurations e and f, which zeroes its terms in F and M_star.
                    beta_s = 0;
                    ks = 0;
                    lamda_s = 0;
                    delta_s = 0;
                    ws = 0;
                }
                else //If not simply supported
                {
                    // Shell stiffness terms are built from the corroded Ds and ts; lamda_s grows
                    // rapidly as the effective thickness h shrinks.
                    beta_s = OptimizerMath.Pow(12 * (1 - (TC.vs * TC.vs)), .25) / OptimizerMath.Sqrt((Ds + ts) * ts);
                    ks = beta_s * Es * ts * ts * ts / (6 * (1 - (TC.vs * TC.vs)));
                    lamda_s = (6 * Ds / (h * h * h)) * ks * (1 + h * beta_s + h * h * beta_s * beta_s / 2);
                    delta_s = Ds * Ds / (4 * Es * ts) * (1 - (TC.vs / 2.0));
                    ws = rho_s * ks * beta_s * delta_s * (1 + h * beta_s);
                }

                // lambda C
                if (IsSimplySupported || TC.Config == UHX_Stationary_Tubesheet_Configs.b || TC.Config == UHX_Stationary_Tubesheet_Configs.c || TC.Config == UHX_Stationary_Tubesheet_Configs.d)
                {
                    // Zeroed for configurations b, c and d, and for the simply supported pass.
                    beta_c = 0;
                    kc = 0;
                    lamda_c = 0;
                    delta_c = 0;
                    wc = 0;
                }
                else
                {
                    beta_c = OptimizerMath.Pow((12) * (1 - (TC.vc * TC.vc)), .25) / OptimizerMath.Sqrt((Dc + tc) * tc);
                    kc = beta_c * Ec * tc * tc * tc / (6 * (1 - (TC.vc * TC.vc)));
                    lamda_c = (6 * Dc / (h * h * h)) * kc * (1 + h * beta_c + h * h * beta_c * beta_c / 2);
                    delta_c = Dc * Dc / (4 * Ec * tc) * (1 - (TC.vc / 2.0));
                    wc = rho_c * kc * beta_c * delta_c * (1 + h * beta_c);
                }
            }

            // Only the stiffness terms of the sides treated as integral enter F, and E * Ln(K) is
            // common to all configurations.
            K = TC.A / Do;
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.a)
            {

                F = (1 - v_star) / E_star * (lamda_s + lamda_c + E * OptimizerMath.Ln(K));
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.b || TC.Config == UHX_Stationary_Tubesheet_Configs.c)
            {
                F = (1 - v_star) / E_star * (lamda_s + E * OptimizerMath.Ln(K));
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.d)
            {
                F = (1 - v_star) / E_star * (E * OptimizerMath.Ln(K));
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.e || TC.Config == UHX_Stationary_Tubesheet_Configs.f)
            {
                F = (1 - v_star) / E_star * (lamda_c + E * OptimizerMath.Ln(K));
            }

            // Each configuration adds only the pressure moments of its integral sides. Where a
            // side is not integral, a W_star term with a diameter-difference lever arm is added
            // instead.
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.a)
            {
                M_star = (MTS + (wc * Pt)) - (ws * Ps);
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.b)
            {
                M_star = MTS - ws * Ps - (TC.C - TC.Gc) * W_star / (2 * Math.PI * Do);
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.c)
            {
                M_star = MTS - ws * Ps - (TC.G1 - TC.Gc) * W_star / (2 * Math.PI * Do);
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.d)
            {
                M_star = MTS + (TC.Gc - TC.Gs) * W_star / (2 * Math.PI * Do);
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.e)
            {
                M_star = MTS + wc * Pt + (TC.C - TC.Gs) * W_star / (2 * Math.PI * Do);
            }
            if (TC.Config == UHX_Stationary_Tubesheet_Configs.f)
            {
                M_star = MTS + wc * Pt + (TC.G1 - TC.Gs) * W_star / (2 * Math.PI * Do);
            }

            // Mp and Mo are the periphery and centre moments derived from M_star.
            Mp = (M_star - (Do * Do / 32.0) * F * (Ps - Pt)) / (1 + F);

            Mo = Mp + ((Do * Do) / 64.0) * (3 + v_star) * (Ps - Pt);

            if (IsSimplySupported)
            {
                M = OptimizerMath.Abs(Mo);
            }
            else
            {
                // Example: Mp = -50 and Mo = 80 give M = 80. The simply supported pass uses only
                // Mo.
                M = OptimizerMath.Max(OptimizerMath.Abs(Mp), OptimizerMath.Abs(Mo));
            }
            if (IsSimplySupported)
            {
                // Example: M = 80, u_star = 0.27 and h - hg_prime = 2 give 480 / 1.08 ≈ 444.4.
                // Each pass writes its own result, so the elastic sigma survives the rerun.
                sigma_simply_supported = (6 * M) / (u_star * OptimizerMath.Square(h - hg_prime));
            }
            else
            {
                sigma = (6 * M) / (u_star * OptimizerMath.Square(h - hg_prime));
            }

            // In the simply supported pass, the elastic sigma from the first pass must also stay
            // within 2S. A null sigma_simply_supported counts as zero.
            IsSigmaOK = OptimizerMath.Abs(sigma) <= sigma_allowed && Math.Abs(sigma_simply_supported ?? 0) <= sigma_allowed; // UHX (13.5.21)

            // Shear is evaluated only in the elastic pass, and the rerun keeps these results.
            if (!IsSimplySupported)
            {
                IsShearControlling = OptimizerMath.Abs(Ps - Pt) > 3.2 * S * TC.u * h / Do; // UHX-13.5.12
                // When Ap and Cp are both given, 4 * Ap / Cp replaces Do as the diameter in the
                // shear formula.
                if (TC.Ap == null || TC.Cp == null)
                {
                    tau = (1 / (4 * TC.u)) * (TC.Do / h) * (Ps - Pt);
                }
                else
                {
                    tau = (1 / (4 * TC.u)) * ((1 / h) * (4 * TC.Ap / TC.Cp)) * (Ps - Pt);
                }

                tau_allowed = OptimizerMath.Min(0.8 * S, 0.533 * Sy); // UHX-13.5.13
                // This is a strict comparison, so a shear exactly at the allowable fails.
                IsTau_OK = OptimizerMath.Abs(tau) < tau_allowed;
            }

            // UHX 13.5.28, UHX 13.5.30
            if (!IsSimplySupported)
            {
                // Shell stresses are computed only for configurations a, b and c, where the shell
                // is integral. Channel stresses follow the same pattern for a, e and f, with the
                // sign of the moment term reversed.
                if (TC.Config == UHX_Stationary_Tubesheet_Configs.a || TC.Config == UHX_Stationary_Tubesheet_Configs.b ||
                TC.Config == UHX_Stationary_Tubesheet_Configs.c)
                {
                    sigma_s_m = (Ds * Ds) / (4 * ts * (Ds + ts)) * Ps;


                    sigma_s_b = (6 * ks / (ts * ts)) * (beta_s * delta_s * Ps
                        + (6 * (1 - v_star) / E_star * Do / (h * h * h)) * (1 + h * beta_s / 2)
                        * (Mp + Do * Do / 32.0 * (Ps - Pt)));


                    // Membrane and bending magnitudes are added, so the result is never negative.
                    sigma_s = OptimizerMath.Abs(sigma_s_m) + OptimizerMath.Abs(sigma_s_b);
                }
                if (TC.Config == UHX_Stationary_Tubesheet_Configs.a || TC.Config == UHX_Stationary_Tubesheet_Configs.e ||
                TC.Config == UHX_Stationary_Tubesheet_Configs.f)
                {
                    sigma_c_m = (Dc * Dc) / (4 * tc * (Dc + tc)) * Pt;


                    sigma_c_b = (6 * kc / (tc * tc)) * (beta_c * delta_c * Pt
                        - (6 * (1 - v_star) / E_star * Do / (h * h * h)) * (1 + h * beta_c / 2)
                        * (Mp + Do * Do / 32.0 * (Ps - Pt)));


                    sigma_c = OptimizerMath.Abs(sigma_c_m) + OptimizerMath.Abs(sigma_c_b);
                }
            }

            // A null shell stress counts as zero, so configurations without an integral shell pass
            // unless the allowable is null.
            IsSigma_s_OK = Math.Abs(sigma_s.GetValueOrDefault()) <= sigma_s_allowed; // UHX (13.5.28)

            IsSigma_c_OK = Math.Abs(sigma_c.GetValueOrDefault()) <= sigma_c_allowed; // UHX (13.5.30)

            // Based on setting and other known values, decide if we need to run as SPS and rerun if so
            if (!IsSimplySupported) // not alread sps
            {
                // Program reruns only when the shell or channel check fails. A bending
                // failure alone does not trigger a rerun.
                if (TC.UHXCalculationProcedure == UHXCalculationProcedures.Program)
                {
                    // if either speciifed allowed is false
                    if (!IsSigma_c_OK || !IsSigma_s_OK)
                    {
                        //Lets try to recalc as a SPS
                        IsSimplySupported = true;
                        // The rerun recomputes the bending stress as simply supported. It rechecks
                        // the shell and channel stresses against the SPS allowables and then
                        // returns here to continue at DecideToRunAsSimplySupported.
                        CalcStresses(resetCalc: false);
                    }
                    else
                    {
                        //All good. Simply end this
                        return;
                    }
                }
                else if (TC.UHXCalculationProcedure == UHXCalculationProcedures.SimplySupported)
                {
                    // The elastic pass always runs first, so sigma and tau still come from it.
                    IsSimplySupported = true;
                    CalcStresses(resetCalc: false);
                }
                else if (TC.UHXCalculationProcedure == UHXCalculationProcedures.Standard)
                {
                    //All good std calc requested. Simply end this
                    return;
                }
                else
                {
                    // Any procedure value not handled above stops the calculation here.
                    throw new InvalidOperationException("Unknown UHX calculation method");
                }

            }

            // Reached only when IsSimplySupported is true, either on entry or after a nested
            // simply supported pass. The Standard procedure, and the Program procedure with all
            // checks passing, return before this line.
            DecideToRunAsSimplySupported();
        }
    }
}
