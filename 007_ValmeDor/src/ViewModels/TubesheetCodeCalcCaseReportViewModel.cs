/*
 * Turns one tubesheet calculation case into a flat report object whose properties can be shown or
 * serialized in the user's chosen units. Map first copies the inputs and results that every case
 * type shares. It then tests the concrete case type (fixed, U-tube or floating), copies only the
 * values that type produces, and records the type it found in TubesheetCodeCalcType. Most numeric
 * properties carry a unit-category attribute such as [Stress], [Length] or [Temp], while spring
 * rate and thermal expansion are grouped through their own UomController instances. SetUomSystem
 * passes a unit change on to the base class and to the nested unflanged view model, which Map
 * never fills.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class TubesheetCodeCalcCaseReportViewModel : MeasurableViewModel
    {
        /// <summary>
        /// LinkUomConverersToThis runs in the constructor body, so the property initializers for
        /// SpringRateUom and ThermalExpUom have already created their controllers by then.
        /// </summary>
        public TubesheetCodeCalcCaseReportViewModel()
        {
            LinkUomConverersToThis();
        }

        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Defaults to true, but Map always overwrites it with the case's IsCorrodded, so the
        /// default only shows on an instance that was never mapped.
        /// </summary>
        public bool IsCorroded { get; set; } = true;
        public int LoadingCase { get; set; }
        public bool IsSimplySupported { get; set; }

        /// <summary>
        /// Copied from the common case part alongside sigma, so both values are present whatever
        /// the case type.
        /// </summary>
        [Stress]
        public double? sigma_simply_supported { get; set; }
        [Stress]
        public double? sigma { get; set; }
        /// <summary>
        /// Map does not set this; whoever builds the report assigns it, and it may stay null, which
        /// SetUomSystem tolerates.
        /// </summary>
        public TubesheetHrUnflangedCodeCalcViewModel TubesheetHrUnflangedCodeCalcViewModel { get; set; }
        /// <summary>
        /// The pass/fail flags are copied from the case as they are; nothing in this class compares
        /// a stress against its allowed value.
        /// </summary>
        public bool IsSigmaOK { get; set; }

        public bool IsSigma_s_OK { get; set; }
        public bool IsSigma_c_OK { get; set; }
        public bool IsTau_OK { get; set; }
        public double? Xa { get; set; }
        public double? Za { get; set; }
        public double? Zd { get; set; }
        public double? Zv { get; set; }
        public double? Zw { get; set; }
        public double? Zm { get; set; }
        public double? Q2 { get; set; }
        public double? Q3 { get; set; }
        public double? Fm { get; set; }
        [Press] public double? Pe { get; set; }
        [Press] public double? Ps { get; set; }
        [Press] public double? Pt { get; set; }
        [Length] public double? dt { get; set; }
        [Length] public double? Do { get; set; }
        public double? Nt { get; set; }
        [Length] public double? Ds { get; set; }
        [Length] public double? Dc { get; set; }
        [Length] public double? tc { get; set; }
        [Length] public double? ts { get; set; }
        [Stress] public double? Ec { get; set; }
        [Stress] public double? Es { get; set; }
        [Stress]  public double? Sc { get; set; }
        [Stress] public double? Ss { get; set; }
        [Stress] public double? Sy { get; set; }
        [Stress] public double? Sy_c { get; set; }
        [Stress] public double? Sy_s { get; set; }
        [Stress] public double? SPS { get; set; }
        [Stress] public double? SPS_c { get; set; }
        [Stress] public double? SPS_s { get; set; }
        [Temp] public double? T { get; set; }
        /// <summary>
        /// Starts at 70, but Map overwrites it with c.Ta even when that is null, so a mapped report
        /// never keeps this default.
        /// </summary>
        [Temp] public double? Ta { get; set; } = 70;
        [Temp] public double? Tc { get; set; }
        [Temp] public double? Tt { get; set; }
        [Temp] public double? Ts { get; set; }
        /// <summary>
        /// Both corrosion allowances come from the common case part, so they are filled for all
        /// three case types.
        /// </summary>
        [Length] public double? ChannelCorrosionAllowance { get; set; }
        [Length] public double? ShellCorrosionAllowance { get; set; }
        [Length] public double? ct { get; set; }
        [Length] public double? cs { get; set; }
        [Length] public double? ao { get; set; }
        [Length] public double? Lt { get; set; }
        [Length] public double? L { get; set; }
        /// <summary>
        /// These moments are filled only by the U-tube branch of Map; on a fixed or floating report
        /// they stay null unless the same instance was mapped from a U-tube case earlier.
        /// </summary>
        [Moment] public double? MTS { get; set; }
        [Moment] public double? M_star { get; set; }
        [Moment] public double? Mp { get; set; }
        [Moment] public double? Mo { get; set; }
        [Moment] public double? M { get; set; }
        /// <summary>
        /// J and KJ are filled only for fixed tubesheet cases; the floating branch leaves them as
        /// they were.
        /// </summary>
        public double? J { get; set; }
        public double? KJ { get; set; }
        [Stress] public double? Ss_b { get; set; }
        [Stress] public double? St { get; set; }
        [Stress] public double? Sy_t { get; set; }
        [Temp] public double? Ts_m { get; set; }
        [Temp] public double? Tt_m { get; set; }
        public double? alpha_s_m { get; set; }
        public double? alpha_t_m { get; set; }
        /// <summary>
        /// The fixed and floating branches set IsOperatingCase through IsTubeJointLoad_OK, except
        /// IsSigma_s_m_buckling_OK, which only the fixed branch sets; all three branches set
        /// IsTubesheetChannelShellOK.
        /// </summary>
        public bool IsOperatingCase { get; set; }
        public bool IsSigma_s_m_OK { get; set; }
        public bool IsSigma_s_m_buckling_OK { get; set; }
        public bool IsSigma_t_min_OK { get; set; }
        public bool IsSigma_t_max_OK { get; set; }
        public bool IsTubeJointLoad_OK { get; set; }
        public bool IsTubesheetChannelShellOK { get; set; }
        /// <summary>
        /// These three lengths come only from a fixed tubesheet case.
        /// </summary>
        [Length] public double? delta_j { get; set; }
        [Length] public double? delta_sT { get; set; }
        [Length] public double? delta_sM { get; set; }
        public double? W_star { get; set; }
        [JsonIgnore]
        public UomController SpringRateUom { get; } = new UomController(ValmeDor.Units.UomGroup.SpringRatePerLength, new[] { nameof(KJ), nameof(KJ) });
        [Force] public double? Wt { get; set; }
        public double? gamma { get; set; }
        [Length] public double? ac { get; set; }
        [Length] public double? a_s { get; set; }
        [JsonIgnore]
        public UomController ThermalExpUom { get; } = new UomController(ValmeDor.Units.UomGroup.ThermalExpansionCoefficient, new[] { nameof(alpha_s_m), nameof(alpha_t_m)});
        [Stress] public double? E { get; set; }
        [Stress] public double? S { get; set; }
        [Length] public double? h { get; set; }
        [Length] public double? hg_prime { get; set; }
        [Stress] public double? E_star { get; set; }
        [Stress] public double? EtT { get; set; }
        [Stress] public double? Et { get; set; }
        [Stress] public double? StT { get; set; }
        [Length] public double? p_star { get; set; }
        public double? u_star { get; set; }
        public double? v_star { get; set; }
        [Length] public double? d_star { get; set; }
        public double? rho_s { get; set; }
        public double? rho_c { get; set; }
        public double? xs { get; set; }
        public double? xt { get; set; }
        public double? Ks { get; set; }
        public double? Kt { get; set; }
        public double? Ks_t { get; set; }
        public double? beta_s { get; set; }
        public double? ks { get; set; }
        public double? lamda_s { get; set; }
        public double? delta_s { get; set; }
        public double? beta_c { get; set; }
        public double? kc { get; set; }
        public double? lamda_c { get; set; }
        public double? delta_c { get; set; }
        /// <summary>
        /// All three type branches copy K and F, but the common part does not, so a case that
        /// matches no branch leaves them null on a fresh instance.
        /// </summary>
        public double? K { get; set; }
        public double? F { get; set; }
        /// <summary>
        /// On a floating report this holds the floating case's theta value.
        /// </summary>
        public double? phi { get; set; }
        public double? Q1 { get; set; }
        public double? QZ1 { get; set; }
        public double? QZ2 { get; set; }
        public double? U { get; set; }
        public double? ws { get; set; }
        public double? ws_star { get; set; }
        public double? wc { get; set; }
        public double? wc_star { get; set; }
        public double? gamma_b { get; set; }
        public double? Ps_prime { get; set; }
        public double? Pt_prime { get; set; }
        public double? P_gamma { get; set; }
        public double? PW { get; set; }
        public double? P_RIM { get; set; }
        [Stress] public double? sigma_max { get; set; }
        [Stress] public double? sigma_allowed { get; set; }
        [Stress] public double? sigma_s { get; set; }
        [Stress] public double? sigma_s_allowed { get; set; }
        [Stress] public double? sigma_s_b { get; set; }
        [Stress] public double? sigma_s_m { get; set; }
        [Stress] public double? sigma_s_m_allowed { get; set; }
        [Stress] public double? sigma_s_m_buckling { get; set; }
        [Stress] public double? sigma_s_m_buckling_allowed { get; set; }
        [Stress] public double? sigma_c { get; set; }
        [Stress] public double? sigma_c_allowed { get; set; }
        [Stress] public double? sigma_c_b { get; set; }
        [Stress] public double? sigma_c_m { get; set; }
        /// <summary>
        /// The shear flag, the shear stress and its allowed value all come from the common case
        /// part.
        /// </summary>
        public bool IsShearControlling { get; set; }
        [Stress] public double? tau { get; set; }
        [Stress] public double? tau_allowed { get; set; }
        public double? Ft_min { get; set; }
        public double? Ft_max { get; set; }
        [Stress] public double? sigma_t_1 { get; set; }
        [Stress] public double? sigma_t_2 { get; set; }
        [Stress] public double? sigma_t_max { get; set; }
        [Stress] public double? sigma_t_max_allowed { get; set; }
        /// <summary>
        /// Fixed and floating cases fill Lmax and the tube values down to sigma_t_min_allowed;
        /// U-tube cases fill only rt, Ft and Ct from this group.
        /// </summary>
        public double? Lmax { get; set; }
        public double? rt { get; set; }
        public double? Ft { get; set; }
        public double? Ct { get; set; }
        public double? Fs { get; set; }
        [Stress] public double? Stb { get; set; }
        [Stress] public double? tube_buckling_stress_limit { get; set; }
        [Stress] public double? sigma_t_min { get; set; }
        [Stress] public double? sigma_t_min_allowed { get; set; }
        /// <summary>
        /// Set only inside the type branches; if c matches none of the three, it keeps its previous
        /// value, which on a fresh instance is the enum default.
        /// </summary>
        public TubesheetCodeCalcTypes TubesheetCodeCalcType { get; set; }
        /// <summary>
        /// TT only constrains which cases are accepted, so one method serves every
        /// TubesheetCalcCaseBase; the body reads only the case's own properties.
        /// </summary>
        public void Map<TT>(TubesheetCalcCaseBase<TT> c) where TT : TubesheetCodeCalcBase
        {
            // Every common assignment is unconditional, so a null on the case overwrites whatever
            // the report held before.
            Name = c.Name;
            IsCorroded = c.IsCorrodded;
            // For a case named "Bundle" with LoadingCase 2 that is not corroded, Description
            // becomes "Bundle 2, new"; the corroded variant gives "Bundle 2, corr".
            Description = $"{c.Name} {c.LoadingCase}, {(c.IsCorrodded ? "corr" : "new")}";
            LoadingCase = c.LoadingCase;
            IsSimplySupported = c.IsSimplySupported;
            sigma_simply_supported = c.sigma_simply_supported;
            sigma = c.sigma;
            IsSigmaOK = c.IsSigmaOK;
            IsSigma_s_OK = c.IsSigma_s_OK;
            IsSigma_c_OK = c.IsSigma_c_OK;
            IsTau_OK = c.IsTau_OK;
            Xa = c.Xa;
            Za = c.Za;
            Zd = c.Zd;
            Zv = c.Zv;
            Zw = c.Zw;
            Zm = c.Zm;
            Q2 = c.Q2;
            Q3 = c.Q3;
            Fm = c.Fm;
            Pe = c.Pe;
            Ps = c.Ps;
            Pt = c.Pt;
            dt = c.dt;
            Do = c.Do;
            Nt = c.Nt;
            Ds = c.Ds;
            Dc = c.Dc;
            tc = c.tc;
            ts = c.ts;
            Ec = c.Ec;
            Es = c.Es;
            Sc = c.Sc;
            Ss = c.Ss;
            Sy = c.Sy;
            Sy_c = c.Sy_c;
            Sy_s = c.Sy_s;
            SPS = c.SPS;
            SPS_c = c.SPS_c;
            SPS_s = c.SPS_s;
            T = c.T;
            Ta = c.Ta;
            Tc = c.Tc;
            Tt = c.Tt;
            Ts = c.Ts;
            ChannelCorrosionAllowance = c.ChannelCorrosionAllowance;
            ShellCorrosionAllowance = c.ShellCorrosionAllowance;
            ct = c.ct;
            cs = c.cs;
            E = c.E;
            S = c.S;
            h = c.h;
            hg_prime = c.hg_prime;
            E_star = c.E_star;
            EtT = c.EtT;
            Et = c.Et;
            StT = c.StT;
            p_star = c.p_star;
            u_star = c.u_star;
            v_star = c.v_star;
            d_star = c.d_star;
            IsShearControlling = c.IsShearControlling;
            tau = c.tau;
            tau_allowed = c.tau_allowed;
            // The three type tests are separate ifs rather than else-if, and each assigns only its
            // own subset. Mapping a second case of another type into the same instance therefore
            // leaves values from the first mapping in fields the second branch does not cover.
            if (c is FixedTubesheetCalcCase fc)
            {
                TubesheetCodeCalcType = TubesheetCodeCalcTypes.FixedTubesheet;
                ao = fc.ao;
                Lt = fc.Lt;
                L = fc.L;
                J = fc.J;
                KJ = fc.KJ;
                Ss_b = fc.Ss_b;
                St = fc.St;
                Sy_t = fc.Sy_t;
                Ts_m = fc.Ts_m;
                Tt_m = fc.Tt_m;
                alpha_s_m = fc.alpha_s_m;
                alpha_t_m = fc.alpha_t_m;
                IsOperatingCase = fc.IsOperatingCase;
                IsSigma_s_m_OK = fc.IsSigma_s_m_OK;
                IsSigma_s_m_buckling_OK = fc.IsSigma_s_m_buckling_OK;
                IsSigma_t_min_OK = fc.IsSigma_t_min_OK;
                IsSigma_t_max_OK = fc.IsSigma_t_max_OK;
                IsTubeJointLoad_OK = fc.IsTubeJointLoad_OK;
                IsTubesheetChannelShellOK = fc.IsTubesheetChannelShellOK;
                W_star = fc.W_star;
                Wt = fc.Wt;
                gamma = fc.gamma;
                ac = fc.ac;
                a_s = fc.a_s;
                rho_s = fc.rho_s;
                rho_c = fc.rho_c;
                xs = fc.xs;
                xt = fc.xt;
                Ks = fc.Ks;
                Kt = fc.Kt;
                Ks_t = fc.Ks_t;
                beta_s = fc.beta_s;
                ks = fc.ks;
                lamda_s = fc.lamda_s;
                delta_s = fc.delta_s;
                beta_c = fc.beta_c;
                kc = fc.kc;
                lamda_c = fc.lamda_c;
                delta_c = fc.delta_c;
                K = fc.K;
                F = fc.F;
                phi = fc.phi;
                Q1 = fc.Q1;
                QZ1 = fc.QZ1;
                QZ2 = fc.QZ2;
                U = fc.U;
                ws = fc.ws;
                ws_star = fc.ws_star;
                wc = fc.wc;
                wc_star = fc.wc_star;
                gamma_b = fc.gamma_b;
                Ps_prime = fc.Ps_prime;
                Pt_prime = fc.Pt_prime;
                P_gamma = fc.P_gamma;
                PW = fc.PW;
                P_RIM = fc.P_RIM;
                sigma_max = fc.sigma_max;
                sigma_allowed = fc.sigma_allowed;
                sigma_s = fc.sigma_s;
                sigma_s_allowed = fc.sigma_s_allowed;
                sigma_s_b = fc.sigma_s_b;
                sigma_s_m = fc.sigma_s_m;
                sigma_s_m_allowed = fc.sigma_s_m_allowed;
                sigma_s_m_buckling = fc.sigma_s_m_buckling;
                sigma_s_m_buckling_allowed = fc.sigma_s_m_buckling_allowed;
                sigma_c = fc.sigma_c;
                sigma_c_allowed = fc.sigma_c_allowed;
                sigma_c_b = fc.sigma_c_b;
                sigma_c_m = fc.sigma_c_m;
                Ft_min = fc.Ft_min;
                Ft_max = fc.Ft_max;
                sigma_t_1 = fc.sigma_t_1;
                sigma_t_2 = fc.sigma_t_2;
                sigma_t_max = fc.sigma_t_max;
                sigma_t_max_allowed = fc.sigma_t_max_allowed;
                Lmax = fc.Lmax;
                rt = fc.rt;
                Ft = fc.Ft;
                Ct = fc.Ct;
                Fs = fc.Fs;
                Stb = fc.Stb;
                tube_buckling_stress_limit = fc.tube_buckling_stress_limit;
                sigma_t_min = fc.sigma_t_min;
                sigma_t_min_allowed = fc.sigma_t_min_allowed;
                delta_j = fc.delta_j;
                delta_sT = fc.delta_sT;
                delta_sM = fc.delta_sM;
            }
            // Apart from the shared shell and channel values, this branch copies the moment
            // results MTS through M, which no other branch sets; it copies no tube length, tube
            // joint or tube stress fields except rt, Ft and Ct.
            if (c is UTubeTubesheetCalcCase uc)
            {
                TubesheetCodeCalcType = TubesheetCodeCalcTypes.UTube;
                IsTubesheetChannelShellOK = uc.IsTubesheetChannelShellOK;
                W_star = uc.W_star;
                rho_s = uc.rho_s;
                rho_c = uc.rho_c;
                MTS = uc.MTS;
                beta_s = uc.beta_s;
                ks = uc.ks;
                lamda_s = uc.lamda_s;
                delta_s = uc.delta_s;
                beta_c = uc.beta_c;
                kc = uc.kc;
                lamda_c = uc.lamda_c;
                delta_c = uc.delta_c;
                K = uc.K;
                F = uc.F;
                ws = uc.ws;
                wc = uc.wc;
                M_star = uc.M_star;
                Mp = uc.Mp;
                Mo = uc.Mo;
                M = uc.M;
                sigma_max = uc.sigma_max;
                sigma_allowed = uc.sigma_allowed;
                sigma_s = uc.sigma_s;
                sigma_s_allowed = uc.sigma_s_allowed;
                sigma_s_b = uc.sigma_s_b;
                sigma_s_m = uc.sigma_s_m;
                sigma_s_m_allowed = uc.sigma_s_m_allowed;
                sigma_c = uc.sigma_c;
                sigma_c_allowed = uc.sigma_c_allowed;
                sigma_c_b = uc.sigma_c_b;
                sigma_c_m = uc.sigma_c_m;
                rt = uc.rt;
                Ft = uc.Ft;
                Ct = uc.Ct;
            }
            // Mirrors the fixed branch but skips J, KJ, Ss_b, Ts_m, Tt_m, alpha_s_m, alpha_t_m,
            // Ks, Kt, Ks_t, U, the buckling stress values and flag, and delta_j, delta_sT and
            // delta_sM, which therefore keep their prior values.
            if (c is FloatingTubesheetCalcCase fc1)
            {
                TubesheetCodeCalcType = TubesheetCodeCalcTypes.FloatingTubesheet;
                ao = fc1.ao;
                Lt = fc1.Lt;
                L = fc1.L;
                St = fc1.St;
                Sy_t = fc1.Sy_t;
                IsOperatingCase = fc1.IsOperatingCase;
                IsSigma_s_m_OK = fc1.IsSigma_s_m_OK;
                IsSigma_t_min_OK = fc1.IsSigma_t_min_OK;
                IsSigma_t_max_OK = fc1.IsSigma_t_max_OK;
                IsTubeJointLoad_OK = fc1.IsTubeJointLoad_OK;
                IsTubesheetChannelShellOK = fc1.IsTubesheetChannelShellOK;
                W_star = fc1.W_star;
                Wt = fc1.Wt;
                gamma = fc1.gamma;
                ac = fc1.ac;
                a_s = fc1.a_s;
                rho_s = fc1.rho_s;
                rho_c = fc1.rho_c;
                xs = fc1.xs;
                xt = fc1.xt;
                
                beta_s = fc1.beta_s;
                ks = fc1.ks;
                lamda_s = fc1.lamda_s;
                delta_s = fc1.delta_s;
                beta_c = fc1.beta_c;
                kc = fc1.kc;
                lamda_c = fc1.lamda_c;
                delta_c = fc1.delta_c;
                K = fc1.K;
                F = fc1.F;
                // The floating case calls this value theta; storing it in phi lets it appear where
                // fixed cases show phi.
                phi = fc1.theta;
                Q1 = fc1.Q1;
                QZ1 = fc1.QZ1;
                QZ2 = fc1.QZ2;

                ws = fc1.ws;
                ws_star = fc1.ws_star;
                wc = fc1.wc;
                wc_star = fc1.wc_star;
                gamma_b = fc1.gamma_b;
                Ps_prime = fc1.Ps_prime;
                Pt_prime = fc1.Pt_prime;
                P_gamma = fc1.P_gamma;
                PW = fc1.PW;
                P_RIM = fc1.P_RIM;
                sigma_max = fc1.sigma_max;
                sigma_allowed = fc1.sigma_allowed;
                sigma_s = fc1.sigma_s;
                sigma_s_allowed = fc1.sigma_s_allowed;
                sigma_s_b = fc1.sigma_s_b;
                sigma_s_m = fc1.sigma_s_m;
                sigma_s_m_allowed = fc1.sigma_s_m_allowed;
                sigma_c = fc1.sigma_c;
                sigma_c_allowed = fc1.sigma_c_allowed;
                sigma_c_b = fc1.sigma_c_b;
                sigma_c_m = fc1.sigma_c_m;
                Ft_min = fc1.Ft_min;
                Ft_max = fc1.Ft_max;
                sigma_t_1 = fc1.sigma_t_1;
                sigma_t_2 = fc1.sigma_t_2;
                sigma_t_max = fc1.sigma_t_max;
                sigma_t_max_allowed = fc1.sigma_t_max_allowed;
                Lmax = fc1.Lmax;
                rt = fc1.rt;
                Ft = fc1.Ft;
                Ct = fc1.Ct;
                Fs = fc1.Fs;
                Stb = fc1.Stb;
                tube_buckling_stress_limit = fc1.tube_buckling_stress_limit;
                sigma_t_min = fc1.sigma_t_min;
                sigma_t_min_allowed = fc1.sigma_t_min_allowed;
            }
        }
        /// <summary>
        /// Calls the base first, then the nested unflanged view model. That model is a separate
        /// MeasurableViewModel, so it needs the same args passed to it explicitly; the
        /// null-conditional skips the call when none was assigned.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            TubesheetHrUnflangedCodeCalcViewModel?.SetUomSystem(args); 
        }
    }
}
