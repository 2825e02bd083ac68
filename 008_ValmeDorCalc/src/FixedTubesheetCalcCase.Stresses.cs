/*
 * Computes fixed-tubesheet stresses for one load case in a single pass, following the numbered UHX
 * equations cited in the existing comments. It derives geometry ratios and shell, tube and joint
 * stiffnesses, then plate coefficients from values the helper V returns for xa. These feed an
 * equivalent pressure Pe, from which it computes tubesheet bending and shear, tube axial and joint
 * loads, tube buckling, and shell and channel stresses, each with an OK flag. All inputs and
 * results live in fields of the partial class. A call with resetCalc false keeps
 * IsSimplySupported, so the bending result goes to sigma_simply_supported instead of sigma and the
 * block from shear onward is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValmeDor.Calc
{
    public partial class FixedTubesheetCalcCase : TubesheetCalcCaseBase<FixedTubesheetCodeCalc>
    {      
        #region Methods
        public override void CalcStresses(bool resetCalc = true)
        {
            // A non-positive L adds a warning and sets IsCalcCancelled, but the method does not
            // return, so every later step still runs with that L.
            if (this.L <= 0.0)
            {
                this.TC.Tubesheet.Messages.Warning.Add("Tubesheet thickness is greater than half the tube length.");
                this.IsCalcCancelled = true;
            }

            // Clearing both here means a fresh call always starts in the normal edge-restrained
            // mode with no leftover simply supported stress.
            if (resetCalc) { this.IsSimplySupported = false; this.sigma_simply_supported = null; }

            CalcEffectiveDimensionsandLigamentEfficiencies();

            // Only non-operating cases subtract ct from TC.hg, floored at zero: hg 5 and ct 3 give
            // 2, while hg 2 and ct 3 give 0. Operating cases use 0.
            hg_prime = !IsOperatingCase ? OptimizerMath.Max(TC.hg - ct, 0.0) : 0.0;
            rho_s = a_s / ao; //Eq (500)
            rho_c = ac / ao; //Eq (501)
            // xs is one minus the share of the ao circle covered by tube outside sections: Nt 100,
            // dt 25, ao 500 give 1 - 100 * 0.025² = 0.9375. xt does the same with the bore dt -
            // 2tt.
            xs = 1 - (Nt * OptimizerMath.Square(TC.dt / (2.0 * ao))); //Eq (502)
            xt = 1 - (Nt * OptimizerMath.Square((TC.dt - 2.0 * TC.tt) / (2.0 * ao))); //Eq (503)

            if (TC.IsKettleCalculation)
            {
                // The kettle shell splits L into a central part Ls_L, two cones of length Lecc and
                // two end parts Ls. Ks_star equals 1 / (2/Ks + 2/Kecc + 1/Ks_L), which is these
                // five pieces in series.
                TC.Ls_L = TC.L - 2.0 * TC.Lecc - 2.0 * TC.Ls;
                Kecc = 4.0 * Math.PI / 5.0 * tecc * (Decc_S + tecc) * Eecc / TC.Lecc;
                Ks_L = Math.PI * ts_L * (Ds_L + ts_L) * Es_L / TC.Ls_L;
                Ks = Math.PI * ts * (Ds + ts) * Es / TC.Ls;
                Ks_star = (Ks * Ks_L * Kecc) / (2.0 * Kecc * Ks_L + 2.0 * Ks_L * Ks + Ks * Kecc);
                Kt = Math.PI * TC.tt * (TC.dt - TC.tt) * Et / L;
                Ks_t = Ks_star / (Nt * Kt);
                // With no KJ, J is 1. Otherwise J = 1 / (1 + Ks_star/KJ), so KJ equal to Ks_star
                // gives 0.5.
                J = KJ.HasValue ? 1.0 / (1.0 + (Ks_star / KJ)) : 1.0;
            }
            else
            {
                Ks = Math.PI * ts * (Ds + ts) * Es / L; //Shell stiffness factor
                Kt = Math.PI * TC.tt * (TC.dt - TC.tt) * Et / L; //Tube stiffness factor
                Ks_t = Ks / (Nt * Kt); //Ratio of Stiffnesses
                J = KJ.HasValue ? 1.0 / (1.0 + (Ks / KJ)) : 1.0;
            }

            // Configuration d and the simply supported mode get no shell edge restraint, so every
            // shell edge factor is zero. ws later becomes zero through ks.
            if (TC.Config == UHX_FTS_Configs.d || this.IsSimplySupported)
            {
                beta_s = 0;
                ks = 0;
                lamda_s = 0;
                delta_s = 0;
            }
            else
            {
                beta_s = OptimizerMath.Pow(12 * (1 - TC.vs * TC.vs), 0.25) / OptimizerMath.Sqrt((Ds + ts) * ts);
                ks = beta_s * Es * ts * ts * ts / (6 * (1 - TC.vs * TC.vs));
                lamda_s = 6 * Ds / (h * h * h) * ks * (1.0 + h * beta_s + h * h * beta_s * beta_s / 2.0);
                delta_s = Ds * Ds / (4 * Es * ts) * (1 - TC.vs / 2.0);
            }

            // Channel edge factors apply only in configuration a without simple support.
            // Everywhere else they are zero, so wc is also zero.
            if (TC.Config == UHX_FTS_Configs.a && !this.IsSimplySupported)
            {
                beta_c = OptimizerMath.Pow(12 * (1 - TC.vc * TC.vc), 0.25) / OptimizerMath.Sqrt((Dc + tc) * tc);
                kc = beta_c * Ec * tc * tc * tc / (6 * (1 - TC.vc * TC.vc));
                lamda_c = 6 * Dc / (h * h * h) * kc * (1.0 + h * beta_c + h * h * beta_c * beta_c / 2.0);
                delta_c = Dc * Dc / (4 * Ec * tc) * (1 - TC.vc / 2.0);
            }
            else
            {
                beta_c = 0;
                kc = 0;
                lamda_c = 0;
                delta_c = 0;
            }

            E_star = E * Get_E_star_ratio(); //Eq (102)
            v_star = Get_v_star(); //Eq (103)         

            // Xa is the fourth root of the tube-bundle to plate stiffness ratio, and the plate
            // coefficients below depend on it. Xa.Value throws if Xa has no value.
            Xa = OptimizerMath.Pow(24 * (1 - v_star * v_star) * Nt * Et * TC.tt * (dt - TC.tt) * ao * ao
                / (E_star * L * h * h * h), 0.25);

            xa = Xa.Value;

            // V is loaded with x = xa and v_star, and its step 1 to 3 results are then copied into
            // the _xa fields. The Z coefficients below read only these copies.
            V.x = Xa.Value;

            V.xa = Xa.Value;
            V.v_star = v_star;
            V.CalculateStep1_2_3();
            V.ber_prime_xa = V.ber_prime;
            V.bei_prime_xa = V.bei_prime;
            V.psi_2_xa = V.psi_2;
            V.psi_1_xa = V.psi_1;
            V.ber_xa = V.ber;
            V.bei_xa = V.bei;

            // Za is the shared denominator of Zd, Zv, Zw and Zm.
            Za = (V.bei_prime_xa * V.psi_2_xa - V.ber_prime_xa * V.psi_1_xa);

            Zd = (V.ber_xa * V.psi_2_xa + V.bei_xa * V.psi_1_xa) / (Xa * Xa * Xa * Za);

            Zv = (V.ber_prime_xa * V.psi_2_xa + V.bei_prime_xa * V.psi_1_xa) / (xa * xa * Za);

            Zw = (V.ber_prime_xa * V.ber_xa + V.bei_prime_xa * V.bei_xa) / (xa * xa * Za);

            Zm = (OptimizerMath.Square(V.ber_prime_xa) + OptimizerMath.Square(V.bei_prime_xa)) / (Xa * Za);

            // K is the ratio TC.A / Do. Its logarithm enters F together with the shell and channel
            // lamda factors.
            K = TC.A / Do;

            F = (1.0 - v_star) / E_star * (lamda_s + lamda_c + E * OptimizerMath.Ln(K));

            phi = (1.0 + v_star) * F;

            // Q1 includes the rho_s - 1 offset of the shell ring. phi couples it to the edge
            // rotation through Zv and Zm.
            Q1 = (rho_s - 1.0 - phi * Zv) / (1.0 + phi * Zm);

            // Xa4 is computed once and reused by QZ1, QZ2 and U.
            double? Xa4 = Xa * Xa * Xa * Xa;
            QZ1 = (Zd + Q1 * Zw) * Xa4 / 2.0;
            QZ2 = (Zv + Q1 * Zm) * Xa4 / 2.0;

            U = (Zw + (rho_s - 1.0) * Zm) * Xa4 / (1.0 + phi * Zm);

            // gamma is the tube expansion minus the shell expansion relative to Ta. For the
            // straight shell, alpha_t 1.2e-5 at 100 above Ta and alpha_s 1.1e-5 at 50 above, over
            // L 5000, give (0.0012 - 0.00055) * 5000 = 3.25. Non-operating cases use 0.
            if (IsOperatingCase)
            {
                if (TC.IsKettleCalculation)
                {
                    // The kettle shell expansion adds up the central part, both cones at the cone
                    // coefficient and both end parts, all at Ts_m.
                    gamma = alpha_t_m * (Tt_m - Ta) * L
                        - alpha_s_m * (Ts_m - Ta) * TC.Ls_L
                        - 2.0 * alpha_ecc_m * (Ts_m - Ta) * TC.Lecc
                        - 2.0 * alpha_s_m * (Ts_m - Ta) * TC.Ls;
                }
                else
                {
                    gamma = (alpha_t_m * (Tt_m - Ta) - alpha_s_m * (Ts_m - Ta)) * L;
                }
            }
            else
            { 
                gamma = 0;                
            }

            // ws_star and wc_star combine the ring terms from rho_s and rho_c with the shell and
            // channel edge terms. Both feed P_RIM and Q2.
            ws = rho_s * ks * beta_s * delta_s * (1.0 + h * beta_s);
            ws_star = ao * ao * (rho_s * rho_s - 1.0) * (rho_s - 1.0) / 4.0 - ws;

            wc = rho_c * kc * beta_c * delta_c * (1.0 + h * beta_c);
            wc_star = ao * ao * ((rho_c * rho_c + 1.0) * (rho_c - 1.0) / 4.0 - (rho_s - 1.0) / 2.0) - wc;

            // gamma_b is 0 in configuration a. In b, c and d it is Gc minus C, G1 or Gs
            // respectively, divided by Do.
            if (this.TC.Config == UHX_FTS_Configs.a) { gamma_b = 0; }
            if (this.TC.Config == UHX_FTS_Configs.b) { gamma_b = ((TC.Gc - TC.C) / Do); }
            if (this.TC.Config == UHX_FTS_Configs.c) { gamma_b = ((TC.Gc - TC.G1) / Do); }
            if (this.TC.Config == UHX_FTS_Configs.d) { gamma_b = ((TC.Gc - TC.Gs) / Do); }

            if (TC.IsKettleCalculation)
            {
                As = Ds * (Ds + ts);
                As_L = Ds_L * (Ds_L + ts_L);
                delta_ecc = Decc_L - Decc_S;
                // vs_star replaces TC.vs in the kettle Ps_prime. It weights the end shell, cone
                // and central shell Poisson terms by their areas and stiffnesses.
                vs_star = 2.0 * Ks_star / As
                    * (As * TC.vs / Ks
                       + (TC.vecc - (FormatExtensions.Square(TC.Lecc) - 2.0 * TC.vecc * FormatExtensions.Square(TC.Lecc) - 3.0 * FormatExtensions.Square(delta_ecc))
                                    / (8.0 * FormatExtensions.Cube(TC.Lecc))
                                    * OptimizerMath.Sqrt(FormatExtensions.Square(delta_ecc) + FormatExtensions.Square(TC.Lecc)))
                         * (Decc_L + Decc_S) * (Decc_S + tecc) / (5.0 * Kecc)
                       + As_L * TC.vs_L / (2.0 * Ks_L));
                // When TC.Dj is null, Ds stands in, so Dj² - Ds² is zero and the expansion joint
                // term drops out of Ps_prime.
                Ps_prime = (xs + 2.0 * (1 - xs) * TC.vt
                            + 2.0 / Ks_t * OptimizerMath.Square(Ds / Do) * vs_star
                            - (rho_s * rho_s - 1.0) / (J * Ks_t)
                            - (1.0 - J) / (2.0 * J * Ks_t) * (OptimizerMath.Square(TC.Dj ?? Ds) - Ds * Ds) / (Do * Do)) * Ps;
            }
            else
            {
                Ps_prime = (xs + 2.0 * (1 - xs) * TC.vt
                            + 2.0 / Ks_t * OptimizerMath.Square(Ds / Do) * TC.vs
                            - (rho_s * rho_s - 1.0) / (J * Ks_t)
                            - (1.0 - J) / (2.0 * J * Ks_t) * (OptimizerMath.Square(TC.Dj ?? Ds) - Ds * Ds) / (Do * Do)) * Ps;
            }

            Pt_prime = (xt + 2.0 * (1 - xt) * TC.vt + 1.0 / (J * Ks_t)) * Pt;

            // A null product, for example from a missing gamma input, makes P_gamma 0 rather than
            // null.
            P_gamma = (Nt * Kt * gamma / (Math.PI * ao * ao)).GetValueOrDefault();

            PW = -U * gamma_b * W_star / (ao * ao * 2.0 * Math.PI);

            P_RIM = -U / (ao * ao) * (ws_star * Ps - wc_star * Pt);

            // Pe adds up the pressure, thermal, bolt load (PW) and rim (P_RIM) contributions. It
            // is scaled by J * Ks_t over one plus J * Ks_t times the QZ terms.
            Pe = J * Ks_t / (1.0 + J * Ks_t * (QZ1 + (rho_s - 1) * QZ2)) * (Ps_prime - Pt_prime + P_gamma + PW + P_RIM);

            Q2 = (ws_star * Ps - wc_star * Pt + gamma_b * W_star / (2.0 * Math.PI)) / (1.0 + phi * Zm);

            // The comparison is exact. When Pe is exactly zero, Q3 would divide by zero, so the
            // bending stress comes from the moment Q2 instead.
            if (Pe != 0.0)
            {
                Q3 = Q1 + 2.0 * Q2 / (Pe * ao * ao);
                Fm = V.FmFunctionMax(Xa.Value, 1e-12);

                if (IsSimplySupported)
                {
                    // Example: Fm 0.5, u_star 0.4, ao 500, h - hg_prime 50 and Pe 1 give 1.875 *
                    // (1000/50)² = 750.
                    sigma_simply_supported = 1.5 * Fm / u_star * OptimizerMath.Square(2.0 * ao / (h - hg_prime)) * Pe;
                }
                else
                {
                    sigma = 1.5 * Fm / u_star * OptimizerMath.Square(2.0 * ao / (h - hg_prime)) * Pe;
                }
            }
            else if (IsSimplySupported)
            {
                sigma_simply_supported = 6.0 * Q2 / (u_star * OptimizerMath.Square(h - hg_prime));
            }
            else
            {
                sigma = 6.0 * Q2 / (u_star * OptimizerMath.Square(h - hg_prime));
            }

            // A null stress counts as 0. sigma is not cleared in this method, so a simply
            // supported run still checks the sigma left from an earlier run.
            IsSigmaOK = Math.Abs(sigma.GetValueOrDefault()) <= sigma_allowed
                && Math.Abs(sigma_simply_supported.GetValueOrDefault()) <= sigma_allowed;

            // Shear, tube, joint, shell and channel stresses are computed only in the normal mode.
            // In the simply supported mode these fields keep their previous values.
            if (!IsSimplySupported)
            {
                IsShearControlling = OptimizerMath.Abs(Pe) > 1.6 * S * TC.u * h / ao;

                if (TC.Ap.HasValue && TC.Cp.HasValue)
                {
                    // With Ap and Cp given, 4Ap/Cp replaces 2ao. For a circle of radius ao, Ap = π
                    // ao² and Cp = 2π ao give exactly 2ao, so both formulas agree.
                    tau = 1.0 / (4.0 * TC.u) * (1.0 / h * (4.0 * TC.Ap / TC.Cp)) * Pe;
                }
                else
                {
                    tau = 1.0 / (2.0 * TC.u) * (TC.ao / h) * Pe;
                }

                tau_allowed = OptimizerMath.Min(0.8 * S, 0.533 * Sy);
                // The check is strict: tau equal to tau_allowed fails.
                IsTau_OK = OptimizerMath.Abs(tau) < tau_allowed;

                double ftMax, ftMin;
                V.CalcFtMinMax(Xa.Value, 1e-12, out ftMax, out ftMin);
                Ft_max = ftMax;
                Ft_min = ftMin;

                // As with sigma, a zero Pe is replaced by 2Q2/ao², so the tube stress still
                // reflects the edge moment.
                if (Pe == 0.0)
                {
                    // Both stresses divide by xt - xs, which is positive when tt > 0. With the xs
                    // example and a bore of 20, xt is 0.96 and the divisor is 0.0225.
                    sigma_t_1 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - 2.0 * Q2 / (ao * ao) * Ft_min);
                    sigma_t_2 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - 2.0 * Q2 / (ao * ao) * Ft_max);
                }
                else
                {
                    sigma_t_1 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - Pe * Ft_min);
                    sigma_t_2 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - Pe * Ft_max);
                }

                sigma_t_max = OptimizerMath.Max(OptimizerMath.Abs(sigma_t_1), OptimizerMath.Abs(sigma_t_2));

                // Wt is the worst absolute tube stress times the wall area π(dt - tt)tt. It is
                // compared with Lmax after CalcLmax runs with l = rho * h and the code edition.
                Wt = sigma_t_max * Math.PI * (dt - TC.tt) * TC.tt;
                this.TubeJointLoadCalc.l = TC.rho * TC.h;
                this.TubeJointLoadCalc.CalcLmax(TC.ShellTube.CodeContext.AsmeEdition);
                IsTubeJointLoad_OK = Wt <= Lmax;

                sigma_t_max = OptimizerMath.Max(OptimizerMath.Abs(sigma_t_1), OptimizerMath.Abs(sigma_t_2));
                IsSigma_t_max_OK = sigma_t_max <= sigma_t_max_allowed;

                // The buckling check runs only when one tube stress is compressive. sigma_t_min is
                // assigned only in that branch.
                double sigmaTMin = OptimizerMath.Min(sigma_t_1, sigma_t_2);
                if (sigmaTMin < 0.0)
                {
                    sigma_t_min = sigmaTMin;
                    // rt is the radius of gyration of the tube annulus. Ft is the slenderness
                    // lt/rt, and Ct is the transition slenderness that picks the buckling formula.
                    rt = OptimizerMath.Sqrt(dt * dt + OptimizerMath.Square(dt - 2.0 * TC.tt)) / 4.0;
                    Ft = TC.lt / rt;
                    Ct = OptimizerMath.Sqrt(2.0 * Math.PI * Math.PI * Et / Sy_t);

                    if (Pe == 0.0)
                    {
                        Fs = 1.25;
                    }
                    else
                    {
                        // Fs is clamped to between 1.25 and 2.0: a bracket times Xa⁴ of 6 gives
                        // 3.25 - 1.5 = 1.75.
                        Fs = Math.Min(OptimizerMath.Max(3.25 - 0.25 * (Zd + Q3 * Zw) * Xa * Xa * Xa * Xa, 1.25), 2.0);
                    }

                    // Slender tubes (Ft at or above Ct) use the Euler limit. Stockier tubes use
                    // the parabolic yield-based limit.
                    if (Ct <= Ft)
                    {
                        this.tube_buckling_stress_limit = Math.PI * Math.PI * Et / (Fs * Ft * Ft);
                    }
                    else
                    {
                        this.tube_buckling_stress_limit = Sy_t / Fs * (1.0 - Ft / (2.0 * Ct));
                    }

                    Stb = OptimizerMath.Min(tube_buckling_stress_limit, St);
                    IsSigma_t_min_OK = OptimizerMath.Abs(sigma_t_min) <= Stb;
                }
                else
                {
                    IsSigma_t_min_OK = true;
                }

                if (TC.IsKettleCalculation)
                {
                    sigma_s_m = ao * ao / (ts * (Ds + ts))
                        * (Pe + (FormatExtensions.Square(Ds) / (4.0 * FormatExtensions.Square(ao)) - 1.0) * (Ps - Pt))
                        + FormatExtensions.Square(Ds) * Pt / (4.0 * ts * (Ds + ts));
                    // Cone membrane stress divides by the cosine of TC.theta_ecc, which is
                    // converted from degrees to radians first.
                    sigma_eccS_m = FormatExtensions.Square(ao) / (tecc * (Decc_S + tecc) * OptimizerMath.Cos(TC.theta_ecc * Math.PI / 180.0))
                        * (Pe + (FormatExtensions.Square(Decc_S) / (4.0 * FormatExtensions.Square(ao)) - 1.0) * (Ps - Pt))
                        + FormatExtensions.Square(Decc_S) * Pt / (4.0 * tecc * (Decc_S + tecc) * OptimizerMath.Cos(TC.theta_ecc * Math.PI / 180.0));
                }
                else
                {
                    sigma_s_m = ao * ao / (ts * (Ds + ts)) * (Pe + (rho_s * rho_s - 1.0) * (Ps - Pt))
                        + a_s * a_s * Pt / (ts * (Ds + ts));
                }

                //Packaging buckling Jan2021 UHX added Start
                if (sigma_s_m < 0.0)
                {
                    // The axial compression calc is built once for this case object and reused on
                    // later runs. The cone check below builds its own.
                    if (this.ShellAxialCompressionCalc == null) 
                    {
                        this.ShellAxialCompressionCalc = new ExternalPressureCodeCalc() { Temperature = this.Ts, t = this.ts };
                        ShellAxialCompressionCalc.RunAxialCompressionCalcs(TC.ShellCylinder);
                    }

                    // B from the axial compression run is the allowable compressive stress. The
                    // check is strict, so equality fails.
                    Ss_b = ShellAxialCompressionCalc.B;
                    sigma_s_m_buckling_allowed = Ss_b;
                    sigma_s_m_buckling = sigma_s_m;

                    IsSigma_s_m_buckling_OK = Ss_b > OptimizerMath.Abs(sigma_s_m_buckling);
                }
                else
                {
                    // Clearing these keeps buckling values from an earlier compressive run from
                    // showing. sigma_s_b is recomputed below for configurations other than d.
                    Ss_b = null;
                    sigma_s_b = null;
                    sigma_s_m_buckling = null;
                    sigma_s_m_buckling_allowed = null;
                    IsSigma_s_m_buckling_OK = true;
                }

                if (sigma_eccS_m < 0.0)
                {
                    // The cone check builds a new calc each time, with tecc as thickness and
                    // TC.ShellCone as geometry.
                    ExternalPressureCodeCalc coneAxialCompressionCalc = new ExternalPressureCodeCalc() { Temperature = this.Ts, t = this.tecc };
                    coneAxialCompressionCalc.RunAxialCompressionCalcs(TC.ShellCone);

                    Secc_b = coneAxialCompressionCalc.B;
                    sigma_eccS_m_buckling_allowed = Secc_b;
                    sigma_eccS_m_buckling = sigma_eccS_m;

                    IsSigma_eccS_m_buckling_OK = Secc_b > OptimizerMath.Abs(sigma_eccS_m_buckling);
                }
                else
                {
                    Secc_b = null;
                    sigma_eccS_m_buckling = null;
                    sigma_eccS_m_buckling_allowed = null;
                    IsSigma_eccS_m_buckling_OK = true;
                }
                //Packaging buckling Jan2021 UHX added End

                if (TC.Config != UHX_FTS_Configs.d)
                {
                    //for 2007 Style UHX
                    if (TC.Use_2007_UHX_Sigma_s_b)
                    {
                        // The 2007 form also subtracts the Poisson effect of the membrane stress,
                        // TC.vs * a_s / Es * sigma_s_m, inside the bending bracket.
                        sigma_s_b = 6.0 * ks / (ts * ts)
                            * (beta_s * (delta_s * Ps - TC.vs * a_s / Es * sigma_s_m)
                               + 6.0 * (1 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_s / 2.0)
                                 * (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));
                    }
                    else
                    {
                        sigma_s_b = 6.0 * ks / (ts * ts)
                            * (beta_s * delta_s * Ps
                               + 6.0 * (1 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_s / 2.0)
                                 * (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));
                    }
                    // Shell total stress is the sum of the absolute membrane and bending parts, so
                    // their signs never offset each other.
                    sigma_s = OptimizerMath.Abs(sigma_s_m) + OptimizerMath.Abs(sigma_s_b);
                }

                if (TC.Config == UHX_FTS_Configs.a)
                {
                    sigma_c_m = ac * ac * Pt / (tc * (Dc + tc));
                    // The plate term enters the channel with a minus sign, opposite to the shell
                    // formula, because the channel sits on the other face.
                    sigma_c_b = 6.0 * kc / (tc * tc)
                        * (beta_c * delta_c * Pt
                           - 6.0 * (1 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_c / 2.0)
                             * (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));
                    sigma_c = OptimizerMath.Abs(sigma_c_m) + OptimizerMath.Abs(sigma_c_b);
                }
            }

            if (this.TC.Config == UHX_FTS_Configs.d)
            {
                // Configuration d has no shell stress computed, so both shell checks are set to
                // pass.
                base.IsSigma_s_OK = true;
                IsSigma_s_m_OK = true;
            }
            else
            {
                IsSigma_s_OK = OptimizerMath.Abs(sigma_s) <= sigma_s_allowed;
                IsSigma_s_m_OK = OptimizerMath.Abs(sigma_s_m) <= sigma_s_m_allowed;
            }

            if (TC.Config == UHX_FTS_Configs.a)
            {
                IsSigma_c_OK = OptimizerMath.Abs(sigma_c) <= sigma_c_allowed;
            }
            else
            {
                IsSigma_c_OK = true;
            }

            // Runs last, after every result and flag for this pass has been set.
            this.DecideToRunAsSimplySupported();
        }       
        #endregion Methods
    }
}
