/*
 * Checks a floating tubesheet design for one load case by computing stresses and comparing each to
 * its allowable. CalcStresses reads geometry, material values and the configuration letter from
 * TC, then applies corrosion allowances. It derives shell and channel radii and stiffness terms
 * for the configuration, and uses V's functions at Xa to get the Z coefficients and the moment
 * terms Q1/Q2/Q3. From these it gets tubesheet bending and shear, tube axial stress and buckling,
 * tube joint load, and shell and channel stresses. Results and pass flags are stored in the case
 * properties, and DecideToRunAsSimplySupported is called last.
 */
using System;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class FloatingTubesheetCalcCase : TubesheetCalcCaseBase<FloatingTubesheetCodeCalc>
    {
        #region properties
        /// <summary>
        /// Public field written only in the buckling branch of CalcStresses, which runs when the
        /// smaller tube stress is compressive.
        /// </summary>
        public double? tube_buckling_stress_limit;
        /// <summary>
        /// Read through to TC on every access, so ao always reflects the current tubesheet
        /// geometry.
        /// </summary>
        public double? ao { get { return TC.ao; } }
        /// <summary>
        /// CalcStresses overwrites Lt and L from TC on every run, so values assigned from outside
        /// do not survive a calculation.
        /// </summary>
        public double? Lt { get; set; }
        public double? L { get; set; }

        //tube joint load calc
        public TubeJointLoadCalc TubeJointLoadCalc { get; } = new TubeJointLoadCalc();

        /// <summary>
        /// St caps both the tube tension check and Stb; Sy_t is a divisor in Ct and a factor in the
        /// inelastic buckling limit.
        /// </summary>
        public double? St { get; internal set; }
        public double? Sy_t { get; internal set; }
        /// <summary>
        /// Fixed to false, so every allowable below takes its non-operating branch: sigma_allowed
        /// is 1.5*S, sigma_s_m_allowed is Ss and sigma_t_max_allowed is St.
        /// </summary>
        public override bool IsOperatingCase { get { return false; } }
        public bool IsSigma_s_m_OK { get; private set; }
        public bool IsSigma_t_min_OK { get; private set; }
        public bool IsSigma_t_max_OK { get; private set; }
        public bool IsTubeJointLoad_OK { get; private set; }

        /// <summary>
        /// Combines the tubesheet, shell and channel flags only; the tube stress and joint load
        /// flags are kept separate.
        /// </summary>
        public override bool IsTubesheetChannelShellOK { get { return IsSigmaOK && IsSigma_s_OK && IsSigma_s_m_OK && IsSigma_c_OK && IsTau_OK; } }

        public bool IsTubesheetOK { get { return IsSigmaOK && IsTau_OK; } }

        public double? W_star { get; internal set; }
        public double? Wt { get; private set; }
        public double? gamma { get; private set; }
        public double? ac { get; private set; }
        public double? a_s { get; private set; }
        public double? rho_s { get; private set; }
        public double? rho_c { get; private set; }
        public double? xs { get; private set; }
        public double? xt { get; private set; }
        public double? beta_s { get; private set; }
        public double? ks { get; private set; }
        public double? lamda_s { get; private set; }
        public double? delta_s { get; private set; }
        public double? beta_c { get; private set; }
        public double? kc { get; private set; }
        public double? lamda_c { get; private set; }
        public double? delta_c { get; private set; }
        public double? K { get; private set; }
        public double? F { get; private set; }
        public double? theta { get; private set; }
        public double? Q1 { get; private set; }
        public double? QZ1 { get; private set; }
        public double? QZ2 { get; private set; }
        public double? ws { get; private set; }
        public double? ws_star { get; private set; }
        public double? wc { get; private set; }
        public double? wc_star { get; private set; }
        public double? gamma_b { get; private set; }
        public double? Ps_prime { get; private set; }
        public double? Pt_prime { get; private set; }
        public double? P_gamma { get; private set; }
        public double? PW { get; private set; }
        public double? P_RIM { get; private set; }
        /// <summary>
        /// Keeps the sign of whichever stress has the larger magnitude, e.g. sigma_simply_supported
        /// = -120 and sigma = 100 give -120.
        /// </summary>
        public double? sigma_max => OptimizerMath.Abs(sigma_simply_supported) > OptimizerMath.Abs(sigma) ? sigma_simply_supported : sigma;
        public double? sigma_allowed => IsOperatingCase ? SPS : 1.5 * S;
        public double? sigma_s { get; private set; }
        /// <summary>
        /// Uses 1.5*Ss for the fixed edge and switches to SPS_s once the case is run as simply
        /// supported; sigma_c_allowed follows the same rule.
        /// </summary>
        public double? sigma_s_allowed => IsSimplySupported == false && IsOperatingCase == false ? 1.5 * Ss : SPS_s;
        public double? sigma_s_b { get; private set; }
        public double? sigma_s_m { get; private set; }
        public double? sigma_s_m_allowed => IsOperatingCase == true ? SPS_s : Ss;
        public double? sigma_c { get; private set; }
        public double? sigma_c_allowed => IsSimplySupported == false && IsOperatingCase == false ? 1.5 * Sc : SPS_c;
        public double? sigma_c_b { get; private set; }
        public double? sigma_c_m { get; private set; }
        public double? Ft_min { get; private set; }
        public double? Ft_max { get; private set; }
        public double? sigma_t_1 { get; private set; }
        public double? sigma_t_2 { get; private set; }
        public double? sigma_t_max { get; private set; }
        public double? sigma_t_max_allowed => IsOperatingCase == false ? St : 2 * St;
        public double? Lmax => TubeJointLoadCalc.Lmax;
        public double? rt { get; private set; }
        public double? Ft { get; private set; }
        public double? Ct { get; private set; }
        public double? Fs { get; private set; }
        public double? Stb { get; private set; }
        public double? sigma_t_min { get; private set; }
        /// <summary>
        /// Stb is only assigned in the compressive branch, so this returns whatever Stb last held
        /// when no tube is in compression.
        /// </summary>
        public double? sigma_t_min_allowed => Stb;
        public bool IsCalcCancelled { get; private set; }
        #endregion

        #region methods

        /// <summary>
        /// Configurations d, B, C and D report a non-integral tubesheet; all others count as
        /// integral.
        /// </summary>
        public override bool IsIntegralTubesheet => TC.Config != UHX_Floating_Tubesheet_Configs.d && 
                                                    TC.Config != UHX_Floating_Tubesheet_Configs.B &&
                                                    TC.Config != UHX_Floating_Tubesheet_Configs.C &&
                                                    TC.Config != UHX_Floating_Tubesheet_Configs.D;

        /// <summary>
        /// Works in a fixed order: corrosion-adjusted geometry, radii, effective ligament values,
        /// edge stiffness, Xa and the Z coefficients, the pressure term Pe, then tubesheet, tube,
        /// shell and channel checks. Later steps read fields set by earlier ones.
        /// </summary>
        public override void CalcStresses(bool resetCalc = true)
        {
            // Records a warning and sets IsCalcCancelled; execution continues into the remaining
            // steps.
            if (L <= 0)
            {
                TC.Tubesheet.Messages.Warning.Add("Tubesheet thickness is greater than half the tube length.");
                IsCalcCancelled = true;
            }
            // With resetCalc false, IsSimplySupported and the elastic sigma from the previous pass
            // are kept, so only sigma_simply_supported is written and IsSigmaOK judges both.
            if (resetCalc)
            {
                IsSimplySupported = false;
                sigma_simply_supported = null;
            }

            // Thicknesses and h lose corrosion, while L and the diameters grow by twice the
            // allowance. Lt is shortened by 2*ct, one ct for each tubesheet face.
            tc = TC.tc - ChannelCorrosionAllowance;
            ts = TC.ts - ShellCorrosionAllowance;
            h = TC.h - ct - ShellCorrosionAllowance;
            Lt = TC.Lt - 2.0 * ct;
            L = TC.L + 2.0 * cs;
            Dc = TC.Dc + 2.0 * ChannelCorrosionAllowance;
            Ds = TC.Ds + 2.0 * ShellCorrosionAllowance;

            #region  step 2 calculate ao, as and ac

            // The first flag marks configurations with an integral shell (a, b, c), which get
            // shell stiffness and shell stresses. The second marks those with an integral channel
            // (a, e, f, A), which get the channel terms.
            bool Config_Is_a_or_b_or_c = TC.Config == UHX_Floating_Tubesheet_Configs.a || TC.Config == UHX_Floating_Tubesheet_Configs.b || TC.Config == UHX_Floating_Tubesheet_Configs.c;
            bool Config_Is_a_or_e_or_f_or_A = TC.Config == UHX_Floating_Tubesheet_Configs.a || TC.Config == UHX_Floating_Tubesheet_Configs.e || TC.Config == UHX_Floating_Tubesheet_Configs.f || TC.Config == UHX_Floating_Tubesheet_Configs.A;
            // Channel radius: Dc/2 for a, e, f and A; gasket Gc/2 for b, c, d, B and C; A/2 for D.
            // A configuration outside these keeps the ac from a previous run.
            if (TC.Config == UHX_Floating_Tubesheet_Configs.a || TC.Config == UHX_Floating_Tubesheet_Configs.e || TC.Config == UHX_Floating_Tubesheet_Configs.f || TC.Config == UHX_Floating_Tubesheet_Configs.A) ac = Dc / 2.0;
            if (TC.Config == UHX_Floating_Tubesheet_Configs.b || TC.Config == UHX_Floating_Tubesheet_Configs.c || TC.Config == UHX_Floating_Tubesheet_Configs.d || TC.Config == UHX_Floating_Tubesheet_Configs.B || TC.Config == UHX_Floating_Tubesheet_Configs.C) ac = TC.Gc / 2.0;
            if (TC.Config == UHX_Floating_Tubesheet_Configs.D) ac = TC.A / 2.0;

            // Shell radius: Ds/2 for a, b and c; Gs/2 for d, e and f. A to D reuse ac, so those
            // configurations give rho_s equal to rho_c.
            if (TC.Config == UHX_Floating_Tubesheet_Configs.a || TC.Config == UHX_Floating_Tubesheet_Configs.b || TC.Config == UHX_Floating_Tubesheet_Configs.c) a_s = Ds / 2.0;
            if (TC.Config == UHX_Floating_Tubesheet_Configs.d || TC.Config == UHX_Floating_Tubesheet_Configs.e || TC.Config == UHX_Floating_Tubesheet_Configs.f) a_s = TC.Gs / 2.0;
            if (TC.Config == UHX_Floating_Tubesheet_Configs.A || TC.Config == UHX_Floating_Tubesheet_Configs.B || TC.Config == UHX_Floating_Tubesheet_Configs.C || TC.Config == UHX_Floating_Tubesheet_Configs.D) a_s = ac;
            #endregion

            #region step 3: Calculate d_star and p_star

            // The larger of the two values is taken. For example, dt=25, tt=2, EtT/E=1, StT/S=0.8
            // and rho=0.5 give 25-1.6=23.4 against 21, so d_star is 23.4.
            d_star = OptimizerMath.Max(
                TC.dt - 2.0 * TC.tt * (EtT / E) * (StT / S) * TC.rho,
				TC.dt - 2.0 * TC.tt);

            // The untubed lane area Al is capped at 4*Do*p. For example, p=32, Do=800 and Al=10000
            // give 1-40000/(π*640000)=0.980, whose square root is 0.990, so p_star is about 32.32.
            p_star = TC.p / OptimizerMath.Sqrt(1 - 4 * OptimizerMath.Min(TC.Al, 4 * TC.Do * TC.p) / (Math.PI * TC.Do * TC.Do));

            // With p_star=32.32 and d_star=21, u_star = 11.32/32.32 ≈ 0.350. This ligament
            // efficiency divides every tubesheet stress below.
            u_star = (p_star - d_star) / p_star;


            // The groove depth beyond ct is clamped at zero. An operating case ignores it, though
            // IsOperatingCase is always false here.
            hg_prime = IsOperatingCase == false ? 
                OptimizerMath.Max(TC.hg - ct, 0) :
                0.0;


            #endregion

            #region rho_s and rho_c
            rho_s = a_s / ao;
            rho_c = ac / ao;
            #endregion

            #region xs and xt
            // With Nt=500, dt=25 and ao=450, xs = 1-500*(25/900)² ≈ 0.614. The xt line uses the
            // inner diameter 21, giving about 0.728. Their difference xt-xs divides the tube
            // stresses.
            xs = 1.0 - Nt * OptimizerMath.Square(TC.dt / (2.0 * ao));
            xt = 1.0 - Nt * OptimizerMath.Square((TC.dt - 2.0 * TC.tt) / (2.0 * ao));
            #endregion

            #region findoing all beta, k, lambda and delta values for both shell and channel side

            // The shell contributes edge stiffness only for an integral shell that is not being
            // run as simply supported; otherwise all four terms are zero.
            if (!Config_Is_a_or_b_or_c || IsSimplySupported)
            {
                beta_s = 0.0;
                ks = 0.0;
                lamda_s = 0.0;
                delta_s = 0.0;
            }
            else
            {
                // Shell stiffness uses the corroded Ds and ts, and lamda_s scales with 1/h³ of the
                // corroded tubesheet thickness.
                beta_s = OptimizerMath.Pow(12.0 * (1.0 - TC.vs * TC.vs), 0.25) / OptimizerMath.Sqrt((Ds + ts) * ts);

                ks = beta_s * Es * ts * ts * ts / (6.0 * (1.0 - TC.vs * TC.vs));

                lamda_s = 6.0 * Ds / (h * h * h) * ks * (1.0 + h * beta_s + h * h * beta_s * beta_s / 2.0);

                delta_s = Ds * Ds / (4.0 * Es * ts) * (1.0 - TC.vs / 2.0);
            }

            // Channel terms mirror the shell terms, using vc, Ec, Dc and tc, and are zeroed for
            // non-integral channels or the simply supported run.
            if (!Config_Is_a_or_e_or_f_or_A || IsSimplySupported)
            {
                beta_c = 0.0;
                kc = 0.0;
                lamda_c = 0.0;
                delta_c = 0.0;
            }
            else
            {
                beta_c = OptimizerMath.Pow(12.0 * (1.0 - TC.vc * TC.vc), 0.25) / OptimizerMath.Sqrt((Dc + tc) * tc);

                kc = beta_c * Ec * tc * tc * tc / (6.0 * (1.0 - TC.vc * TC.vc));

                lamda_c = 6.0 * Dc / (h * h * h) * kc * (1.0 + h * beta_c + h * h * beta_c * beta_c / 2.0);

                delta_c = Dc * Dc / (4.0 * Ec * tc) * (1.0 - TC.vc / 2.0);
            }

            #endregion

            E_star = E * Get_E_star_ratio();
            v_star = Get_v_star();
            // Xa grows with tube count and tube stiffness and falls with L and h³. Nt, Et, dt,
            // E_star and v_star come from the base class.
            Xa = OptimizerMath.Pow(24.0 * (1.0 - v_star * v_star) * Nt * Et * TC.tt * (dt - TC.tt) * ao * ao / (E_star * L * h * h * h), 0.25);

            // V is evaluated once at x = Xa. Its outputs are copied into the _xa slots, so later V
            // calls that overwrite ber/bei cannot change Za through Zm.
            xa = (double) Xa;
            V.x = (double) Xa;
            V.xa = (double) Xa;
            V.v_star = v_star;
            V.CalculateStep1_2_3();

            V.ber_prime_xa = V.ber_prime;
            V.bei_prime_xa = V.bei_prime;
            V.psi_2_xa = V.psi_2;
            V.psi_1_xa = V.psi_1;
            V.ber_xa = V.ber;
            V.bei_xa = V.bei;

            // Za is the common denominator of Zd, Zv, Zw and Zm, so a zero Za makes all four
            // non-finite.
            Za = V.bei_prime_xa * V.psi_2_xa - V.ber_prime_xa * V.psi_1_xa;

            Zd = (V.ber_xa * V.psi_2_xa + V.bei_xa * V.psi_1_xa) / (Xa * Xa * Xa * Za);

            Zv = (V.ber_prime_xa * V.psi_2_xa + V.bei_prime_xa * V.psi_1_xa) / (Xa * Xa * Za);

            Zw = (V.ber_prime_xa * V.ber_xa + V.bei_prime_xa * V.bei_xa) / (Xa * Xa * Za);

            Zm = (V.ber_prime_xa * V.ber_prime_xa + V.bei_prime_xa * V.bei_prime_xa) / (Xa * Za);

            K = TC.A / Do;

            // In the simply supported run lamda_s and lamda_c are zero, so F reduces to (1-v*)/E*
            // times E*ln(A/Do).
            F = (1.0 - v_star) / E_star * (lamda_s + lamda_c + E * OptimizerMath.Ln(K));

            theta = (1 + v_star) * F;

            // Q1 depends only on geometry and stiffness, not pressure; pressures enter through Q2
            // and Pe.
            Q1 = (rho_s - 1.0 - theta * Zv) / (1.0 + theta * Zm);

            QZ1 = (Zd + Q1 * Zw) * Xa * Xa * Xa * Xa / 2.0;

            QZ2 = (Zv + Q1 * Zm) * Xa * Xa * Xa * Xa / 2.0;

            // ws and wc are zero whenever their beta, k and delta terms were zeroed above.
            ws = rho_s * ks * beta_s * delta_s * (1.0 + h * beta_s);

            ws_star = ao * ao * (rho_s * rho_s - 1.0) * (rho_s - 1.0) / 4.0 - ws;

            wc = rho_c * kc * beta_c * delta_c * (1.0 + h * beta_c);

            wc_star = ao * ao * ((rho_c * rho_c + 1.0) * (rho_c - 1.0) / 4.0 - (rho_s - 1.0) / 2.0) - wc;

            // gamma_b is zero for a, A and D. The other configurations use the distance between
            // the two relevant diameters divided by Do.
            if (TC.Config == UHX_Floating_Tubesheet_Configs.a || TC.Config == UHX_Floating_Tubesheet_Configs.A || TC.Config == UHX_Floating_Tubesheet_Configs.D) gamma_b = 0.0;
            if (TC.Config == UHX_Floating_Tubesheet_Configs.b || TC.Config == UHX_Floating_Tubesheet_Configs.B) gamma_b = (TC.Gc - TC.C) / Do;

            if (TC.Config == UHX_Floating_Tubesheet_Configs.c || TC.Config == UHX_Floating_Tubesheet_Configs.C) gamma_b = (TC.Gc - TC.G1) / Do;


            if (TC.Config == UHX_Floating_Tubesheet_Configs.d) gamma_b = (TC.Gc - TC.Gs) / Do;


            if (TC.Config == UHX_Floating_Tubesheet_Configs.e) gamma_b = (TC.C - TC.Gs) / Do;


            if (TC.Config == UHX_Floating_Tubesheet_Configs.f) gamma_b = (TC.G1 - TC.Gs) / Do;

            // Pe depends on the TEMA rear type; T and S use the plain pressure difference. For any
            // other rear type Pe keeps the value it had before this run.
            if (TC.ShellTube.TemaRear == TemaRearType.T || TC.ShellTube.TemaRear == TemaRearType.S)
            {
                Pe = Ps - Pt;
            }
            if (TC.ShellTube.TemaRear == TemaRearType.P)
            {
                Pe = Ps * (1 - rho_s * rho_s) - Pt;
            }
            if (TC.ShellTube.TemaRear == TemaRearType.W)
            {
                Pe = (Ps - Pt) * (1 - rho_s * rho_s);
            }


            // Q2 combines the shell and channel pressure moments with the bolt load W_star times
            // gamma_b, scaled by the same 1+theta*Zm factor as Q1.
            Q2 = (ws_star * Ps - wc_star * Pt + gamma_b * W_star / (2.0 * Math.PI)) / (1.0 + theta * Zm);

            // When Pe is nonzero the moment is expressed through Fm scaled by Pe. At Pe equal to
            // zero that form would vanish, so the stress is built directly from Q2.
            if (Pe != 0)
            {
                Q3 = Q1 + 2.0 * Q2 / (Pe * ao * ao);

                Fm = V.FmFunctionMax((double) Xa, 1e-12);

                if (IsSimplySupported)
                {
                    sigma_simply_supported = 1.5 * Fm / u_star * OptimizerMath.Square(2.0 * ao / (h - hg_prime)) * Pe;
                }
                else
                {
                    sigma = 1.5 * Fm / u_star * OptimizerMath.Square(2.0 * ao / (h - hg_prime)) * Pe;
                }
            }
            else
            {
                if (IsSimplySupported)
                sigma_simply_supported = 6.0 * Q2 / (u_star * OptimizerMath.Square(h - hg_prime));
                else
                sigma = 6.0 * Q2 / (u_star * OptimizerMath.Square(h - hg_prime));
            }

            // A null stress counts as zero, so before a simply supported pass only the elastic
            // sigma is effectively judged.
            IsSigmaOK = Math.Abs(sigma.GetValueOrDefault()) <= sigma_allowed &&
                        Math.Abs(sigma_simply_supported.GetValueOrDefault()) <= sigma_allowed;


            // Shear, tube and shell/channel stresses are computed only in the fixed-edge pass; a
            // simply supported pass leaves them at their earlier values.
            if (IsSimplySupported == false)
            {
                var tubesheet = TC.Tubesheet;
                if (tubesheet.IsFloating == false)
                {
                    var Sigma_tau_min = OptimizerMath.Abs(Pe);
                    // IsShearControlling is true when |Pe| exceeds 1.6*S*u*h/ao.
                    var Sigma_tau_max = (1.6 * S) * TC.u * h / ao;
                    IsShearControlling = Sigma_tau_min > Sigma_tau_max;


                    // When both the perimeter area Ap and the perimeter Cp are given, the shear
                    // uses 4*Ap/Cp in place of 2*ao.
                    if (TC.Ap != null && TC.Cp != null)
                        tau = 1.0 / (4.0 * TC.u) * (1.0 / h * (4.0 * TC.Ap / TC.Cp)) * Pe;
                    else
                        tau = 1.0 / (2.0 * TC.u) * (ao / h) * Pe;

                    // The allowable is the smaller of 0.8*S and 0.533*Sy, and the comparison is
                    // strict, so shear exactly at the limit fails.
                    tau_allowed = OptimizerMath.Min(0.8 * S, 0.533 * Sy);

                    IsTau_OK = OptimizerMath.Abs(tau) < tau_allowed;

                    double ftMax, ftMin;
                    // Ft_max and Ft_min come from V at the same Xa with tolerance 1e-12. Each
                    // gives one of the two tube stress extremes.
                    V.CalcFtMinMax((double) Xa, 1e-12, out ftMax, out ftMin);

                    Ft_max = ftMax;
                    Ft_min = ftMin;

                    // As in the tubesheet bending case, zero Pe is replaced by the
                    // pressure-equivalent 2*Q2/ao².
                    if (Pe == 0)
                    {
                        sigma_t_1 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - 2.0 * Q2 / (ao * ao) * Ft_min);

                        sigma_t_2 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - 2.0 * Q2 / (ao * ao) * Ft_max);

                    }
                    else
                    {
                        sigma_t_1 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - Pe * Ft_min);

                        sigma_t_2 = 1.0 / (xt - xs) * (Ps * xs - Pt * xt - Pe * Ft_max);
                    }

                    sigma_t_max = OptimizerMath.Max(OptimizerMath.Abs(sigma_t_1), OptimizerMath.Abs(sigma_t_2));

                    // Converts the peak tube stress to an axial force on the tube wall area
                    // π*(dt-tt)*tt.
                    Wt = sigma_t_max * Math.PI * (dt - TC.tt) * TC.tt;

                    // The expanded joint length l must be set before CalcLmax, since Lmax is read
                    // back from TubeJointLoadCalc.
                    TubeJointLoadCalc.l = TC.rho * TC.h;
                    TubeJointLoadCalc.CalcLmax(TC.ShellTube.CodeContext.AsmeEdition);

                    IsTubeJointLoad_OK = Wt <= Lmax;

                    sigma_t_max = OptimizerMath.Max(OptimizerMath.Abs(sigma_t_1), OptimizerMath.Abs(sigma_t_2));

                    IsSigma_t_max_OK = sigma_t_max <= sigma_t_max_allowed;

                    var min_sigma_t = OptimizerMath.Min(sigma_t_1, sigma_t_2);
                    // Buckling is checked only when at least one tube stress is compressive;
                    // otherwise the tube minimum check passes directly.
                    if (min_sigma_t < 0)
                    {
                        sigma_t_min = min_sigma_t;

                        // Radius of gyration of the tube: dt=25 and tt=2 give sqrt(625+441)/4 ≈
                        // 8.16.
                        rt = OptimizerMath.Sqrt(dt * dt + OptimizerMath.Square(dt - 2 * TC.tt)) / 4;

                        Ft = TC.lt / rt;

                        // With Et=200000 and Sy_t=250, Ct = sqrt(2π²*200000/250) ≈ 125.7.
                        Ct = OptimizerMath.Sqrt(2 * Math.Pow(Math.PI, 2) * Et / Sy_t);

                        // The safety factor is 1.25 at zero Pe. Otherwise it is clamped to between
                        // 1.25 and 2.
                        if (Pe == 0)
                            Fs = 1.25;
                        else
                            Fs = Math.Min(OptimizerMath.Max(3.25 - 0.25 * (Zd + Q3 * Zw) * Xa * Xa * Xa * Xa, 1.25), 2);


                        // Euler's formula applies for slender tubes (Ct ≤ Ft), otherwise the
                        // parabolic form. For example, Ft=98, Ct=125.7, Sy_t=250 and Fs=1.25 give
                        // 200*(1-98/251.3) ≈ 122.
                        if (Ct <= Ft)
                            tube_buckling_stress_limit = Math.Pow(Math.PI, 2) * Et / (Fs * Ft * Ft);
                        else
                            tube_buckling_stress_limit = Sy_t / Fs * (1 - Ft / (2 * Ct));

                        // The buckling allowable never exceeds St.
                        Stb = OptimizerMath.Min(tube_buckling_stress_limit, St);

                        IsSigma_t_min_OK = OptimizerMath.Abs(sigma_t_min) <= Stb;
                    }
                    else
                        IsSigma_t_min_OK =true;

                }
                else
                {
                    // When tubesheet.IsFloating is true, no shear or tube analysis is made and
                    // those flags are simply set to pass.
                    IsTau_OK = true;
                    IsSigma_t_min_OK = true;
                    IsSigma_t_max_OK = true;
                    IsTubeJointLoad_OK = true;
                }

                // Shell membrane and bending stresses exist only for integral shells a, b and c.
                // sigma_s adds their magnitudes.
                if (Config_Is_a_or_b_or_c)
                {
                    sigma_s_m = ao * ao / (ts * (Ds + ts)) * (Pe + (rho_s * rho_s - 1.0) * (Ps - Pt)) + a_s * a_s * Pt / (ts * (Ds + ts));

                    // The Use_2007_UHX_Sigma_s_b option adds a Poisson coupling term,
                    // vs*a_s/Es*sigma_s_m, inside the shell bending expression; sigma_s_m must
                    // therefore be computed first.
                    if (TC.Use_2007_UHX_Sigma_s_b == true)
                    {
                        sigma_s_b = 6.0 * ks / (ts * ts) * (beta_s * (delta_s * Ps - TC.vs * a_s / Es * sigma_s_m) +
                            6.0 * (1.0 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_s / 2.0) *
                            (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));

                    }
                    else
                    {
                        sigma_s_b = 6.0 * ks / (ts * ts) * (beta_s * delta_s * Ps +
                            6.0 * (1.0 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_s / 2.0) *
                            (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));
                    }

                    sigma_s = OptimizerMath.Abs(sigma_s_m) + OptimizerMath.Abs(sigma_s_b);
                }

                // The channel bending term subtracts the tubesheet rotation part where the shell
                // adds it; membrane stress uses the tube-side pressure Pt only.
                if (Config_Is_a_or_e_or_f_or_A)
                {
                    sigma_c_m = ac * ac * Pt / (tc * (Dc + tc));

                    sigma_c_b = 6.0 * kc / (tc * tc) * (beta_c * delta_c * Pt -
                        6.0 * (1.0 - v_star * v_star) / E_star * ao * ao * ao / (h * h * h) * (1.0 + h * beta_c / 2.0) *
                        (Pe * (Zv + Zm * Q1) + 2.0 / (ao * ao) * Zm * Q2));

                    sigma_c = OptimizerMath.Abs(sigma_c_m) + OptimizerMath.Abs(sigma_c_b);
                }
            }


            // These checks run in both passes, so a simply supported pass judges shell and channel
            // stresses from the earlier fixed-edge pass against the SPS allowables.
            if (Config_Is_a_or_b_or_c == true)
            {
                IsSigma_s_OK = OptimizerMath.Abs(sigma_s) <= sigma_s_allowed;

                IsSigma_s_m_OK = OptimizerMath.Abs(sigma_s_m) <= sigma_s_m_allowed;
            }
            else
            {
                IsSigma_s_OK = true;
                IsSigma_s_m_OK = true;
            }

            if (Config_Is_a_or_e_or_f_or_A)
            {
                IsSigma_c_OK = OptimizerMath.Abs(sigma_c) <= sigma_c_allowed;
            }
            else
            {
                IsSigma_c_OK = true;
            }

            // Called only after every flag and stress for this pass has been written.
            DecideToRunAsSimplySupported();
        }
        #endregion
    }
}
