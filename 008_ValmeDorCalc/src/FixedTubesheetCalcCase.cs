/*
 * Holds the inputs, intermediate values and pass/fail flags for one fixed-tubesheet calculation
 * case, and turns the raw dimensions on TC into corrosion-adjusted effective dimensions and
 * ligament values. Most results are nullable doubles with private or internal setters, so they
 * stay null until a calculation step assigns them. Several allowable-stress properties switch
 * between a multiple of a design stress and an SPS value, depending on IsOperatingCase.
 * CalcEffectiveDimensionsandLigamentEfficiencies fills tc, ts, h, Lt, L, Dc, Ds, the kettle
 * fields, a_s, ac, d_star, p_star and u_star. Reading those values before it runs gives whatever
 * they held before.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.Calc
{

    public partial class FixedTubesheetCalcCase : TubesheetCalcCaseBase<FixedTubesheetCodeCalc>
    {
        public double? tube_buckling_stress_limit;

        public ExternalPressureCodeCalc ShellAxialCompressionCalc { get; private set; }

        /// <summary>
        /// Reads TC.ao on every access instead of keeping its own value.
        /// </summary>
        public double? ao => TC.ao;
        public double? Lt { get; set; }
        public double? L { get; set; }
        public double? J { get; private set; }
        public double? KJ { get; internal set; }
        public double? Ss_b { get; private set; }
        public double? St { get; internal set; }
        public double? Sy_t { get; internal set; }
        public double? Ts_m { get; internal set; }
        public double? Tt_m { get; internal set; }
        public double? alpha_s_m { get; internal set; }
        public double? alpha_t_m { get; internal set; }

        public override bool IsOperatingCase
        {
            get
            {
                // True when either Ts_m or Tt_m has a value; false only when both are null.
                return !(Ts_m == null && Tt_m == null);
            }
        }

        /// <summary>
        /// Plain bools with private setters, so each reads false until calculation code in this
        /// class sets it.
        /// </summary>
        public bool IsSigma_ecc_m_OK { get; private set; }
        public bool IsSigma_eccS_m_buckling_OK { get; private set; }
        public bool IsSigma_s_m_OK { get; private set; }
        public bool IsSigma_s_m_buckling_OK { get; private set; }
        public bool IsSigma_t_min_OK { get; private set; }
        public bool IsSigma_t_max_OK { get; private set; }
        public bool IsTubeJointLoad_OK { get; private set; }

        public override bool IsTubesheetChannelShellOK
        {
            // Requires all six flags. The extended-region flags (IsSigma_ecc_m_OK,
            // IsSigma_eccS_m_buckling_OK) and the tube and joint flags do not take part in this
            // result.
            get { return IsSigmaOK && IsSigma_s_OK && IsSigma_s_m_OK && IsSigma_c_OK && IsTau_OK && IsSigma_s_m_buckling_OK; }
        }

        public override bool IsIntegralTubesheet
        {
            // Returns true for every TC.Config value other than d.
            get { return TC.Config != UHX_FTS_Configs.d; }
        }
        
        // Extended Tubesheet Calcs
        public double? tecc { get; set; }
        public double? Decc_S { get; set; }
        public double? Decc_L { get; set; }
        public double? Eecc { get; set; }
        public double? ts_L { get; set; }
        public double? Ds_L { get; set; }
        public double? Es_L { get; set; }
        public double? alpha_s_m_L { get; internal set; }
        public double? alpha_ecc_m { get; internal set; }
        public double? vs_star { get; internal set; }
        public double? As { get; internal set; }
        public double? As_L { get; internal set; }
        public double? delta_ecc { get; internal set; }
        public double? Secc_b { get; private set; }
        public double? W_star { get; internal set; }

        public double? Wt { get; private set; }
        public double? gamma { get; private set; }
        public double? ac { get; private set; }
        public double? a_s { get; private set; }
        public double? rho_s { get; private set; }
        public double? rho_c { get; private set; }
        public double? xs { get; private set; }
        public double? xt { get; private set; }
        public double? Ks { get; private set; }
        public double? Kecc { get; private set; }
        public double? Ks_L { get; private set; }
        public double? Ks_star { get; private set; }
        public double? Kt { get; private set; }
        public double? Ks_t { get; private set; }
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
        public double? phi { get; private set; }
        public double? Q1 { get; private set; }
        public double? QZ1 { get; private set; }
        public double? QZ2 { get; private set; }
        public double? U { get; private set; }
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

        public double? sigma_max
        {
            get
            {
                // Picks whichever of sigma_simply_supported and sigma has the larger magnitude,
                // but returns it with its sign; on a tie, sigma wins. Example: -30 against 20
                // returns -30.
                return OptimizerMath.Abs(sigma_simply_supported) > OptimizerMath.Abs(sigma) ? sigma_simply_supported : sigma;
            }
        }

        public double? sigma_allowed
        {
            get
            {
                // Non-operating cases allow 1.5 * S (S = 100 gives 150); operating cases use SPS.
                return !IsOperatingCase ? 1.5 * S : SPS;
            }
        }


        #region Channel Shell tubesheet side (s)

        public double? sigma_s { get; private set; }

        public double? sigma_s_allowed
        {
            get
            {
                // The 1.5 * Ss limit applies only when the case is neither simply supported nor
                // operating; either condition alone switches to SPS_s.
                return (!IsSimplySupported && !IsOperatingCase) ? 1.5 * Ss : SPS_s;
            }
        }

        public double? sigma_s_b { get; private set; }
        public double? sigma_s_m { get; private set; }

        public double? sigma_s_m_allowed
        {
            get
            {
                // Non-operating cases scale Ss by TC.Es_w, so Ss = 100 and Es_w = 0.85 give 85.
                return !IsOperatingCase ? Ss * TC.Es_w : SPS_s;
            }
        }

        public double? sigma_s_m_buckling { get; private set; }
        public double? sigma_s_m_buckling_allowed { get; private set; }

        #endregion

        #region Channel Shell Tubesheet Extended Region (ecc)
        public double? sigma_eccS_b { get; private set; }
        public double? sigma_eccS_m { get; private set; }

        public double? sigma_eccS_m_allowed
        {
            get
            {
                // Same rule as sigma_s_m_allowed with the branches written in the opposite order:
                // operating uses SPS_ecc, otherwise Secc * TC.Es_w.
                return IsOperatingCase ? SPS_ecc : Secc * TC.Es_w;
            }
        }

        public double? sigma_eccS_m_buckling { get; private set; }
        public double? sigma_eccS_m_buckling_allowed { get; private set; }

        public double? SPS_ecc { get; internal set; }
        public double? Secc { get; internal set; }
        public double? Sy_ecc { get; internal set; }

        #endregion

        #region Integral Tubesheet horizontal (c)
        public double? sigma_c { get; private set; }

        public double? sigma_c_allowed
        {
            get
            {
                // Mirrors sigma_s_allowed for the channel: 1.5 * Sc only when the case is neither
                // simply supported nor operating, otherwise SPS_c.
                return (!IsSimplySupported && !IsOperatingCase) ? 1.5 * Sc : SPS_c;
            }
        }

        public double? sigma_c_b { get; private set; }
        public double? sigma_c_m { get; private set; }
        #endregion


        #region Integral Tubesheet Tube Side (t)
        public double? Ft_min { get; private set; }

        public double? Ft_max { get; private set; }

        public double? sigma_t_1 { get; private set; }
        public double? sigma_t_2 { get; private set; }
        public double? sigma_t_max { get; private set; }

        public double? sigma_t_max_allowed
        {
            get
            {
                // The limit doubles for operating cases: St = 80 gives 80 without operating values
                // and 160 with them.
                return !IsOperatingCase ? St : 2 * St;
            }
        }

        public double? Lmax
        {
            get
            {
                // Null whenever TubeJointLoadCalc is null, through the null-conditional access.
                return TubeJointLoadCalc?.Lmax;
            }
        }

        public double? rt { get; private set; }
        public double? Ft { get; private set; }
        public double? Ct { get; private set; }
        public double? Fs { get; private set; }

        public double? Stb { get; private set; }

        public double? sigma_t_min { get; private set; }

        public double? sigma_t_min_allowed
        {
            // Returns Stb directly, so it stays null until Stb is assigned.
            get { return Stb; }
        }

        public double? delta_j { get; private set; }

        public double? delta_sT { get; private set; }
        public double? delta_sM { get; private set; }
        #endregion

        public bool IsCalcCancelled { get; private set; }


        private void CalcEffectiveDimensionsandLigamentEfficiencies()
        {
            // Thicknesses lose one corrosion allowance, and diameters gain two, one per side. A 2
            // mm allowance on Ds = 1000 gives 1004. h loses both ct and the shell allowance.
            tc = TC.tc - ChannelCorrosionAllowance;
            ts = TC.ts - ShellCorrosionAllowance;
            h = TC.h - ct - ShellCorrosionAllowance;

            Lt = TC.Lt - 2 * ct;
            L = TC.L + 2 * cs;
            Dc = TC.Dc + 2 * ChannelCorrosionAllowance;
            Ds = TC.Ds + 2 * ShellCorrosionAllowance;

            // Kettle dimensions are adjusted only when TC.IsKettleCalculation is set; otherwise
            // Decc_L, Decc_S, tecc, ts_L and Ds_L keep their earlier values.
            if (TC.IsKettleCalculation)
            {
                Decc_L = TC.Decc_L + 2 * ShellCorrosionAllowance;
                Decc_S = TC.Decc_S + 2 * ShellCorrosionAllowance;
                tecc = TC.tecc - ShellCorrosionAllowance;
                ts_L = TC.ts_L - ShellCorrosionAllowance;
                // Ds_L adds 2 * allowance, like the diameter lines above.
                Ds_L = TC.Ds_L + 2 * ShellCorrosionAllowance;
            }

            // Configuration d takes a_s from TC.Gs; every other configuration halves the
            // corrosion-adjusted Ds, which is why Ds must be set above first.
            if (TC.Config == UHX_FTS_Configs.d)
                a_s = TC.Gs / 2;
            else
                a_s = Ds / 2;

            // Only configuration a takes ac from the adjusted Dc; every other configuration halves
            // TC.Gc.
            if (TC.Config == UHX_FTS_Configs.a)
                ac = Dc / 2;
            else
                ac = TC.Gc / 2;

            // kx and myu_ are the ratios EtT / E and StT / S, and they feed only the first
            // candidate in d_star.
            var kx = EtT / E;
            var myu_ = StT / S;
            // The untubed area is capped at 4 * Do * p before it enters p_star; Do = 20 and p = 25
            // cap it at 2000.
            var cappedUntubedArea = OptimizerMath.Min(TC.Al, 4 * TC.Do * TC.p);
            // Takes the larger of the two candidates, so d_star never drops below dt - 2 * tt.
            // Example: dt = 20, tt = 2 and kx * myu_ * rho = 0.5 give max(18, 16) = 18.
            d_star = OptimizerMath.Max(TC.dt - 2 * TC.tt * kx * myu_ * TC.rho, TC.dt - 2 * TC.tt);
            // p_star grows with the untubed area. Example: Do = 20 and cappedUntubedArea = 31.4
            // give 1 - 4 * 31.4 / (PI * 400) ≈ 0.9, so p_star ≈ p / 0.949. If the term under the
            // root reaches zero or goes negative, p_star becomes infinite or NaN.
            p_star = TC.p / OptimizerMath.Sqrt(1 - 4 * cappedUntubedArea / (Math.PI * TC.Do * TC.Do));
            // The share of p_star not taken by d_star: p_star = 25 and d_star = 18 give (25 - 18)
            // / 25 = 0.28.
            u_star = (p_star - d_star) / p_star;
        }
    }
}
