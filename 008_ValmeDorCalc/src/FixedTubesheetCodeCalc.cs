/*
 * Runs the pressure-vessel code check for a fixed-tubesheet shell-and-tube exchanger and sizes the
 * tubesheet thickness. Initialize reads the exchanger model once: it picks the configuration from
 * the front head type, collects any kettle cone geometry and the expansion-joint stiffness, then
 * builds the load cases and fills each with material properties at its temperatures. The cases are
 * eight design cases plus eight for each operating condition, and a differential design pressure
 * can thin them out. SizeTubesheet raises the shared thickness h until every case passes its
 * checks, and FinalizeCalcs recalculates all cases and posts code messages. The public OK flags
 * are true only when every case passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Fixed-tubesheet specialisation of the straight-tube calculation. The case list and
    /// expansion-joint list are filled by Initialize, and the sizing and finishing steps then work
    /// on those cases.
    /// </summary>
    public class FixedTubesheetCodeCalc : StraightTubeTubesheetCodeCalc
    {
        #region Data Include

        /// <summary>
        /// Filled by Initialize in a fixed order: four corroded design cases, four uncorroded
        /// design cases, then eight cases for each operating condition. Each case is tied back to
        /// this calculation through its TC property.
        /// </summary>
        public List<FixedTubesheetCalcCase> TubesheetCalcCases { get; } = new List<FixedTubesheetCalcCase>();
        /// <summary>
        /// Must be filled before Initialize runs, because that is the only place the list is read
        /// to build operating cases.
        /// </summary>
        public List<FixedTubesheetOperatingCondition> OperatingConditions { get; } = new List<FixedTubesheetOperatingCondition>();
        /// <summary>
        /// Set in Initialize: configuration a for a TEMA N front head, b for an A or B front head.
        /// </summary>
        public UHX_FTS_Configs Config { get; private set; }
        public bool Use_2007_UHX_Sigma_s_b { get; set; }
        /// <summary>
        /// A user input overrides the value taken from the shell cylinder's circumferential joint
        /// efficiency.
        /// </summary>
        public double? Es_w {get {return Es_w_Input ?? Es_w_Calc;}}
        public double? Es_w_Calc { get; private set; }
        public double? Es_w_Input { get; set; }
        public List<IExpansionJoint> ExpansionJoints { get; } = new List<IExpansionJoint>();
        /// <summary>
        /// Controls the Dj and KJ accessors below, which return null when no joint is present, even
        /// if a hold value is set.
        /// </summary>
        private bool HasExpansionJoint => ExpansionJoints.Count() > 0;
        /// <summary>
        /// A held value takes priority over the calculated one, and only while at least one
        /// expansion joint is present.
        /// </summary>
        public double? Dj => HasExpansionJoint ? Dj_Hold ?? Dj_Calc : null;
        public double? Dj_Calc { get; private set; }
        public double? Dj_Hold { get; set; }
        /// <summary>
        /// Combined spring rate of all joints in the new, uncorroded state, with a held value
        /// taking priority.
        /// </summary>
        public double? KJ_new => HasExpansionJoint ? KJ_new_Hold ?? KJ_new_Calc : null ;
        public double? KJ_new_Calc { get; internal set; }
        public double? KJ_new_Hold { get; set; }
        /// <summary>
        /// Combined spring rate in the corroded state; corroded cases use it, and uncorroded cases
        /// use KJ_new.
        /// </summary>
        public double? KJ_cor => HasExpansionJoint ? KJ_cor_Hold ?? KJ_cor_Calc : null ;
        public double? KJ_cor_Calc { get; internal set; }
        public double? KJ_cor_Hold { get; set; }
        public bool IsKettleCalculation { get; set; }

        /// <summary>
        /// Kettle cone and large-cylinder geometry. Initialize overwrites these settable values
        /// whenever the shell is a K shell with a cone-with-stub kettle; otherwise they keep
        /// whatever the caller set.
        /// </summary>
        public double? tecc { get; set; }
        public double? Decc_S { get; set; }
        public double? Decc_L { get; set; }
        public double? theta_ecc { get; set; }
        public double? Lecc { get; set; }
        public double? ts_L { get; set; }
        public double? Ds_L { get; set; }
        public double? Ls_L { get; set; }
        public double? Ls { get; set; }
        public double? vecc { get; protected set; }
        public double? vs_L { get; protected set; }
        /// <summary>
        /// An input overrides the large cylinder's circumferential joint efficiency, as Es_w does
        /// for the main shell.
        /// </summary>
        public double? Es_L_w { get { return Es_L_w_Input ?? Es_L_w_Calc; } }
        public double? Es_L_w_Calc { get; set; }
        public double? Es_L_w_Input { get; set; }

        #endregion

        #region code calc

        /// <summary>
        /// Each flag folds one per-case result over all cases. All returns true on an empty list,
        /// so before Initialize these report OK, while the Any-based shear flag reports false.
        /// </summary>
        public override bool IsSigmaOK => TubesheetCalcCases.All(x => x.IsSigmaOK);
        public override bool IsTau_OK => TubesheetCalcCases.All(x => x.IsTau_OK);
        public override bool IsShearControlling => TubesheetCalcCases.Any(x => x.IsShearControlling);
        public override bool IsSigma_s_OK => TubesheetCalcCases.All(x => x.IsSigma_s_OK);
        public bool IsSigma_s_m_OK => TubesheetCalcCases.All(x => x.IsSigma_s_m_OK);
        public bool IsSigma_s_m_buckling_OK => TubesheetCalcCases.All(x => x.IsSigma_s_m_buckling_OK);
        public override bool IsSigma_c_OK => TubesheetCalcCases.All(x => x.IsSigma_c_OK);
        public bool IsSigma_t_max_OK => TubesheetCalcCases.All(x => x.IsSigma_t_max_OK);
        public bool IsSigma_t_min_OK => TubesheetCalcCases.All(x => x.IsSigma_t_min_OK);
        public bool IsTubeJointLoad_OK => TubesheetCalcCases.All(x => x.IsTubeJointLoad_OK);
        /// <summary>
        /// Tubes pass only if every case passes both tube stress checks and the tube-joint load
        /// check.
        /// </summary>
        public bool IsTubesOK => TubesheetCalcCases.All(x => x.IsSigma_t_max_OK && x.IsSigma_t_min_OK && x.IsTubeJointLoad_OK);

        #endregion
        /// <summary>
        /// Builds the case list and sets up every case. It appends to ExpansionJoints and
        /// TubesheetCalcCases without clearing them, so calling it a second time would add every
        /// joint and case again.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Any front head other than N, A or B stops the calculation with an exception, because
            // no fixed-tubesheet configuration is chosen for it.
            if (ShellTube.TemaFront == TemaFrontType.N)
                Config = UHX_FTS_Configs.a;
            else if (ShellTube.TemaFront == TemaFrontType.A || ShellTube.TemaFront == TemaFrontType.B)
                Config = UHX_FTS_Configs.b;
            else
                throw new Exception("Bundle is not a fixed tubesheet design");

            // In configuration b the tubesheet is clamped by the channel flange bolting, so C is
            // taken from that flange's bolt circle.
            if (Config == UHX_FTS_Configs.b)
                C = ShellTube.ChannelAssembly.FrontChanTubeshtFlange.Bolting.C_BoltCircle;

            // The kettle path runs only for a K shell whose kettle is a cone with stub. The shell
            // assembly's cylinder is used as the large cylinder and the front kettle cone as the
            // cone. Geometry and Poisson ratios are read with null-conditional access, so a
            // missing part leaves its values null.
            if (ShellTube.ShellAssembly.KettleType == KettleType.ConeWithStub && ShellTube.TemaShell == TemaShellType.K)
            {
                IsKettleCalculation = true;
                LargeShellCylinder = ShellTube.ShellAssembly.Cylinder;
                ShellCone = ShellTube.ShellAssembly.FrontKettleCone;
                Ls = ShellCylinder.Length;
                Lecc = ShellCone?.AxialLength;
                Es_L_w_Calc = LargeShellCylinder?.JointEfficiencyCircum;
                theta_ecc = ShellCone?.HalfApexAngleDegrees ;
                tecc = ShellCone?.Thickness;
                Decc_S = ShellCone?.SmallInsideDiameter;
                Decc_L = ShellCone?.LargeInsideDiameter;
                Lecc = ShellCone?.AxialLength;
                ts_L = LargeShellCylinder?.Thickness;
                Ds_L = LargeShellCylinder?.InsideDiameter;
                Ls = ShellCylinder?.Length;
                vs_L = LargeShellCylinder?.GetPoissonRatio();
                vecc = ShellCone?.GetPoissonRatio();
            }

            // The effective tube length excludes the tube projection at both tubesheets. For
            // example, a straight length of 240 with projections of 0.25 at each end gives Lt =
            // 239.5.
            Lt = ShellTube.Bundle.Tubes.StraightLength - ShellTube.Bundle.FrontTubesheet.TubeProjection - ShellTube.Bundle.RearTubesheet.TubeProjection;

            Es_w_Calc = ShellCylinder.JointEfficiencyCircum;

            // The bellows parts are created before the joint is added, so the joint added to the
            // list is the one just built.
            if (ShellTube.ShellAssembly.ShellExpansionJointType == ShellExpansionJointType.Bellows)
            {
                ShellTube.ShellAssembly.CreateBellowsExpansionJointParts();
                ExpansionJoints.Add(ShellTube.ShellAssembly.BellowsExpansionJoint);
            }
            // For a flanged-and-flued joint, the flexible shell element parts are created the same
            // way before the element is added.
            if (ShellTube.ShellAssembly.ShellExpansionJointType == ShellExpansionJointType.FlangedAndFlued)
            {
                ShellTube.ShellAssembly.CreateFlexibleShellElementsParts();
                ExpansionJoints.Add(ShellTube.ShellAssembly.FlexibleShellElement);
            }

            // Distribution belts whose closure member is a flexible shell element also act as
            // expansion joints in the shell. All of them are added along with the main joint.
            IEnumerable<FlexibleShellElements> distBeltJoints = ShellTube.ShellAssembly.DistributionBelts.Select(x => x.ClosureMember).OfType<FlexibleShellElements>();
            if (distBeltJoints.Count() > 0)
            {
                ExpansionJoints.AddRange(distBeltJoints);
                Dj_Calc = distBeltJoints.First().OuterFlangeInsideDiameter;
            }

            // Joints in the shell act as springs in series, so 1/K = sum of 1/Ki. For example,
            // rates of 1000 and 4000 give 0.001 + 0.00025 = 0.00125, so K = 800. With no joints
            // the sums stay 0 and KJ is null. A null spring rate makes its sum null, which also
            // gives a null KJ.
            double? sum_i = 0;
            double? sum_c = 0;
            foreach (var ej in ExpansionJoints)
            {
                ej.CalculateSpringRates();
                sum_c += 1 / ej.SpringRateCorroded;
                sum_i += 1 / ej.SpringRateNew;
            }
            KJ_cor_Calc = sum_c == 0 ? null : 1 / sum_c;
            KJ_new_Calc = sum_i == 0 ? null : 1 / sum_i;

            // Uses the largest convolution-height inside diameter among all joints. With no
            // joints, FirstOrDefault returns null and Dj_Calc becomes null.
            Dj_Calc = ExpansionJoints.OrderByDescending(x => x.Dj_inside_diameter_at_convolution_height).FirstOrDefault()?.Dj_inside_diameter_at_convolution_height;

            // Loading case 1 combines tube-side design pressure with shell-side vacuum. Vacuum is
            // stored positive and negated here. The ?? applies after the minus sign, so a null
            // vacuum gives 0. Bolt load W* is zero for configurations a and d and Wm1_c otherwise.
            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 1,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : Wm1_c,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct,
            });

            // Loading case 2 is the reverse: shell-side design pressure against tube-side vacuum,
            // with no bolt load.
            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 2,
                IsCorrodded = true,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = 0,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct,
            });

            // Loading case 3 has both sides at design pressure, and W* follows the same rule as
            // case 1.
            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 3,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : Wm1_c,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct,
            });

            // Loading case 4 has vacuum on both sides and no bolt load.
            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 4,
                IsCorrodded = true,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = 0,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct,
            });

            // The same four loading cases are repeated uncorroded, with every corrosion allowance
            // set to zero. The KJ assignment later uses cs == 0 to choose the new-state spring
            // rate for these cases.
            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                IsCorrodded = false,
                LoadingCase = 1,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : Wm1_c,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0,
            });

            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                IsCorrodded = false,
                LoadingCase = 2,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = 0,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0,
            });

            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                IsCorrodded = false,
                LoadingCase = 3,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : Wm1_c,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0,
            });

            TubesheetCalcCases.Add(new FixedTubesheetCalcCase
            {
                Name = "Design",
                IsCorrodded = false,
                LoadingCase = 4,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = 0,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0,
            });

            // Each operating condition adds the same four pressure combinations, corroded then
            // uncorroded. Maximum pressures are clamped to at least 0 and minimum pressures to at
            // most 0, so a positive minimum is replaced by 0 and an informative message is added.
            foreach (FixedTubesheetOperatingCondition oc in OperatingConditions)
            {
                if (oc.P_so_min > 0)
                    Messages.Informative.Add("The specified minimmum operating pressure on the tubeside is greater than zero.  A value of zero is used for thecode calculations.");

                if (oc.P_to_min > 0)
                    Messages.Informative.Add("The specified minimum operating pressure on the shellside is greater than zero.  A value of zero is used for thecode calculations.");

                // Missing operating pressures fall back to the design pressure or the negated
                // vacuum. For example, P_to_max = 150 gives Pt = 150, while P_so_min = 10 gives Ps
                // = 0. In this first case, mean metal temperatures fall back to 70.
                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 1,
                    IsCorrodded = true,
                    Pt = OptimizerMath.Max(0.0, oc.P_to_max ?? ShellTube.ChannelAssembly.DesignPressure),
                    Ps = OptimizerMath.Min(0.0, oc.P_so_min ?? -ShellTube.ShellAssembly.VacuumPressure),
                    Ts_m = oc.Ts_m ?? 70,
                    Tt_m = oc.Tt_m ?? 70,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_cor,
                    ct = ct,
                    cs = cs,
                    ShellCorrosionAllowance = cs,
                    ChannelCorrosionAllowance = ct,
                });

                // The remaining operating cases fall back to 0 for missing mean metal
                // temperatures. W* uses the operating bolt load W_c rather than Wm1_c.
                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 2,
                    IsCorrodded = true,
                    Pt = OptimizerMath.Min(0.0, oc.P_to_min ?? -ShellTube.ChannelAssembly.VacuumPressure),
                    Ps = OptimizerMath.Max(0.0, oc.P_so_max ?? ShellTube.ShellAssembly.DesignPressure),
                    Ts_m = oc.Ts_m ?? 0, Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_cor,
                    ct = ct,
                    cs = cs,
                    ShellCorrosionAllowance = cs,
                    ChannelCorrosionAllowance = ct,
                });

                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 3,
                    IsCorrodded = true,
                    Pt = OptimizerMath.Max(0.0, oc.P_to_max ?? ShellTube.ChannelAssembly.DesignPressure),
                    Ps = OptimizerMath.Max(0.0, oc.P_so_max ?? ShellTube.ShellAssembly.DesignPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_cor,
                    ct = ct,
                    cs = cs,
                    ShellCorrosionAllowance = cs,
                    ChannelCorrosionAllowance = ct,
                });

                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 4,
                    IsCorrodded = true,
                    Pt = OptimizerMath.Min(0.0, oc.P_to_min ?? -ShellTube.ChannelAssembly.VacuumPressure),
                    Ps = OptimizerMath.Min(0.0, oc.P_so_min ?? -ShellTube.ShellAssembly.VacuumPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_cor,
                    ct = ct,
                    cs = cs,
                    ShellCorrosionAllowance = cs,
                    ChannelCorrosionAllowance = ct,
                });

                // The uncorroded operating cases receive KJ_new. The property loop later sets KJ
                // again from cs.
                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 1,
                    IsCorrodded = false,
                    Pt = OptimizerMath.Max(0.0, oc.P_to_max ?? ShellTube.ChannelAssembly.DesignPressure),
                    Ps = OptimizerMath.Min(0.0, oc.P_so_min ?? -ShellTube.ShellAssembly.VacuumPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_new,
                    ct = 0,
                    cs = 0,
                    ShellCorrosionAllowance = 0,
                    ChannelCorrosionAllowance = 0,
                });

                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 2,
                    IsCorrodded = false,
                    Pt = OptimizerMath.Min(0.0, oc.P_to_min ?? -ShellTube.ChannelAssembly.VacuumPressure),
                    Ps = OptimizerMath.Max(0.0, oc.P_so_max ?? ShellTube.ShellAssembly.DesignPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_new,
                    ct = 0,
                    cs = 0,
                    ShellCorrosionAllowance = 0,
                    ChannelCorrosionAllowance = 0,
                });

                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 3,
                    IsCorrodded = false,
                    Pt = OptimizerMath.Max(0.0, oc.P_to_max ?? ShellTube.ChannelAssembly.DesignPressure),
                    Ps = OptimizerMath.Max(0.0, oc.P_so_max ?? ShellTube.ShellAssembly.DesignPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_new,
                    ct = 0,
                    cs = 0,
                    ShellCorrosionAllowance = 0,
                    ChannelCorrosionAllowance = 0,
                });

                TubesheetCalcCases.Add(new FixedTubesheetCalcCase
                {
                    Name = oc.Name,
                    LoadingCase = 4,
                    IsCorrodded = false,
                    Pt = OptimizerMath.Min(0.0, oc.P_to_min ?? -ShellTube.ChannelAssembly.VacuumPressure),
                    Ps = OptimizerMath.Min(0.0, oc.P_so_min ?? -ShellTube.ShellAssembly.VacuumPressure),
                    Ts_m = oc.Ts_m ?? 0,
                    Tt_m = oc.Tt_m ?? 0,
                    Tc = oc.Tc,
                    Ts = oc.Ts,
                    Tt = oc.Tt,
                    T = oc.T,
                    W_star = Config == UHX_FTS_Configs.a || Config == UHX_FTS_Configs.d ? 0 : W_c,
                    KJ = KJ_new,
                    ct = 0,
                    cs = 0,
                    ShellCorrosionAllowance = 0,
                    ChannelCorrosionAllowance = 0,
                });
            }

            // With a differential design pressure, && binds tighter than ||. Loading cases 1 and 2
            // are removed whether they are design or operating cases, while case 4 is removed only
            // for design cases. Each remaining design case then has its lower side set to the
            // higher side minus the differential. For example, Pt 150, Ps 100 and a differential
            // of 30 give Ps = 120. When Pt is not greater, or either pressure is null, Pt = Ps -
            // differential instead.
            if (ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure != null)
            {
                TubesheetCalcCases.RemoveAll(x => x.LoadingCase == 1 || x.LoadingCase == 2 || x.LoadingCase == 4 && !x.IsOperatingCase);
                foreach (var c in TubesheetCalcCases.Where(x => !x.IsOperatingCase))
                {
                    if (c.Pt > c.Ps && c.Pt != null && c.Ps != null)
                        c.Ps = c.Pt - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                    else
                        c.Pt = c.Ps - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                }        
            }

            // Links each case to this calculation and to its V object, and fills in missing
            // temperatures. Shell and channel default to their own design temperatures, and
            // tubesheet and tube temperatures default to the hotter of the two. Properties are
            // looked up at these temperatures with .Value, so a null design temperature throws
            // here.
            foreach (FixedTubesheetCalcCase c in TubesheetCalcCases)
            {
                c.TC = this;
                c.V.C = c;
                c.Ts = c.Ts ?? ShellTube.ShellAssembly.DesignTemp;
                c.Tc = c.Tc ?? ShellTube.ChannelAssembly.DesignTemp;
                c.T = c.T ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                c.Tt = c.Tt ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                c.S = Tubesheet.GetAllowStress(c.T.Value);
                c.E = Tubesheet.GetModulus(c.T.Value);
                c.Ec = ChannelCylinder.GetModulus(c.Tc.Value);
                c.Es = ShellCylinder.GetModulus(c.Ts.Value);
                c.EtT = ShellTube.Bundle.Tubes.GetModulus((double)c.T);
                c.Et = ShellTube.Bundle.Tubes.GetModulus((double)c.Tt);
                c.StT = ShellTube.Bundle.Tubes.GetAllowStress((double)c.T);
                c.St = ShellTube.Bundle.Tubes.GetAllowStress((double)c.Tt);
                c.Sy_t = ShellTube.Bundle.Tubes.GetYieldStress(c.Tt.Value);
                // Cone and large-cylinder properties are looked up at the shell temperature. The
                // expansion coefficients are set only when the case has a shell mean metal
                // temperature.
                if (IsKettleCalculation)
                {
                    c.Eecc = ShellCone?.GetModulus(c.Ts.Value);
                    c.Es_L = LargeShellCylinder?.GetModulus(c.Ts.Value);
                    if (c.Ts_m != null)
                    {
                        c.alpha_ecc_m = ShellCone?.GetThermalExpansionCoef((double)c.Ts_m);
                        c.alpha_s_m_L = LargeShellCylinder?.GetThermalExpansionCoef((double)c.Ts_m);
                    }
                    c.Secc = ShellCone?.GetAllowStress(c.Ts.Value);
                    c.Sy_ecc = ShellCone?.GetYieldStress(c.Ts.Value);
                    c.SPS_ecc = ShellCone?.GetPrimaryPlusSecondaryStressAllowed(c.Ts.Value);
                }

                c.Sy = ShellTube.Bundle.FrontTubesheet.GetYieldStress(c.T.Value);
                c.SPS = ShellTube.Bundle.FrontTubesheet.GetPrimaryPlusSecondaryStressAllowed(c.T.Value);

                c.Sy_s = ShellCylinder.GetYieldStress(c.Ts.Value);
                c.SPS_s = ShellCylinder.GetPrimaryPlusSecondaryStressAllowed(c.Ts.Value);
                c.Ss = ShellCylinder.GetAllowStress(c.Ts.Value);

                // KJ is chosen from the case's shell corrosion allowance. Any case with cs equal
                // to 0 uses KJ_new, even one flagged as corroded.
                c.KJ = c.cs == 0 ? KJ_new : KJ_cor;

                if (c.Sy_s == null)
                    Tubesheet.Messages.Warning.Add("The yield stress for " + ShellCylinder.Name + " is unknown.");

                // Channel yield, primary-plus-secondary and allowable stresses are looked up only
                // for configuration a, the N front head. A missing yield stress only adds a
                // warning.
                if (Config == UHX_FTS_Configs.a)
                {
                    c.Sy_c = ChannelCylinder.GetYieldStress(c.Tc.Value);
                    c.SPS_c = ChannelCylinder.GetPrimaryPlusSecondaryStressAllowed(c.Tc.Value);
                    c.Sc = ChannelCylinder?.GetAllowStress(c.Tc.Value);

                    if (c.Sy_c == null)
                        Tubesheet.Messages.Warning.Add("The yield stress for " + ChannelCylinder.Name + " is unknown.");
                }

                // For welded tubes whose code material carries the stress-factor note, both tube
                // allowables are divided by 0.85. For example, 17000 becomes 20000.
                if (!ShellTube.Bundle.Tubes.IsSeamless && ShellTube.Bundle.Tubes.CodeMaterial?.StressFactorIncludedNote != null)
                {
                    c.StT = c.StT / 0.85;
                    c.St = c.St / 0.85;
                }

                // The tube-joint load check uses the tube allowable at tubesheet temperature (StT)
                // and treats operating cases as thermal load cases.
                c.TubeJointLoadCalc.ASMETubeJointType = ASMETubeJointType;
                c.TubeJointLoadCalc.Do = ShellTube.Bundle.Tubes.OutsideDiameter;
                c.TubeJointLoadCalc.t = ShellTube.Bundle.Tubes.Thickness;
                c.TubeJointLoadCalc.S = c.StT;
                c.TubeJointLoadCalc.IsThermalLoadCase = c.IsOperatingCase;
                c.TubeJointLoadCalc.Sy = c.Sy;
                c.TubeJointLoadCalc.Sy_t = c.Sy_t;
                c.TubeJointLoadCalc.IsShearLoadTested = ShellTube.Bundle.Tubes.ShearLoadTestTubeToTubesheetJoint;

                // Mean expansion coefficients are set only when a mean metal temperature exists.
                // Otherwise the case's alpha fields stay null.
                if (c.Ts_m != null)
                    c.alpha_s_m = ShellCylinder.GetThermalExpansionCoef((double)c.Ts_m);
                if (c.Tt_m != null)
                    c.alpha_t_m = ShellTube.Bundle.Tubes.GetThermalExpansionCoef((double)c.Tt_m);
            }
         }
        /// <summary>
        /// Sizes the tubesheet thickness h. It initializes the cases if none exist, computes the hr
        /// minimum, then raises h until each case passes, unless a held thickness is given. It
        /// finishes with FinalizeCalcs.
        /// </summary>
        public override void SizeTubesheet()
        {
            if (TubesheetCalcCases.Count == 0)
                Initialize();

            // The hr check has two forms. One bolt-loading calculation is used when the bolt load
            // acts on the tubesheet; otherwise each case runs its own no-bolt-loading calculation.
            if (Tubesheet.IsBoltLoadAppliedToTubesheet)
                Calculate_hr_bolt_loading();
            else
            {
                foreach (var c in TubesheetCalcCases)
                    c.Calculate_hr_No_Bolt_Loading();
            }

            // When either thickness is missing or any calculation has been cancelled, sizing stops
            // here and FinalizeCalcs is not run.
            if (tc == null || ts == null || ShellTube.Messages.IsCalcCancelled || Tubesheet.Messages.IsCalcCancelled || ChannelCylinder.Messages.IsCalcCancelled || ShellTube.Messages.IsCalcCancelled)
                return;

            // Takes the bolt-loading h_min when it exists. Otherwise it takes the largest per-case
            // h_min, because nullable Max skips nulls, and it falls back to 0 when all of them are
            // null.
            h_min_for_hr = hr_Bolt_Loading_CodeCalCodeCalc?.h_min ?? TubesheetCalcCases.Max(x => (double?)x.hr_No_Bolt_Loading_CodeCalc?.h_min) ?? 0;

            // A held thickness is used as given, without stepping. Only a null hold triggers the
            // search.
            if (h_hold == null)
            {
                h = h_min;
                var h_Increment = 2.0;
                // Cases are sized one after another on the shared h, and each case starts from the
                // h the previous case ended with. As a result, h only grows across cases, apart
                // from the step-back within one case.
                foreach (var c in TubesheetCalcCases)
                {
                    c.CalcStresses();

                    // Operating cases must pass both bending and shear. Design cases must pass the
                    // combined tubesheet, channel and shell check. Every case must also pass the
                    // hr check.
                    while ((c.IsOperatingCase ? !c.IsSigmaOK || !c.IsTau_OK : !c.IsTubesheetChannelShellOK) || !Is_hr_OK)
                    {
                        // The cap is set once, the first time bending passes: the larger of h + 4
                        // and h times the allowed increase factor. After that, growth stops once h
                        // is past the cap and shear passes for this case.
                        if (_maxTubesheetThicknessAllowed == null && c.IsSigmaOK)
                            _maxTubesheetThicknessAllowed = OptimizerMath.Max(h + 4, h * MaximumTubesheetThicknessIncreaseBeyondBendingThickness);
                            
                        // Beyond the cap, growth stops once shear passes, even if other checks in
                        // the loop condition still fail.
                        if(h > _maxTubesheetThicknessAllowed && c.IsTau_OK)
                            break;

                        // A non-positive L stops the search for this case and adds a code message.
                        if (c.L <= 0)
                        {
                            this.ShellTube.Messages.Code.Add("Required tubesheet thickness is greater than half the tube length.  Reconsider the design of the heat exchanger.");
                            break;
                        }

                        // The fixed limit of 42 stops the search with a code message. The
                        // ToIncheAndMm call formats that limit for the message.
                        if (h > 42)
                        {
                            this.ShellTube.Messages.Code.Add("Required tubesheet thickness is greater than " + 42.0.ToIncheAndMm(0) + ", and is beyond the capabilities of drilling machinery.  Reconsider the design of the heat exchanger.");
                            break;
                        }

                        // Steps up by the increment and recalculates. If the increment is still
                        // larger than ThicknessIncrement and the combined check now passes, it
                        // steps back and halves the increment. For example, with
                        // ThicknessIncrement 0.125, the steps shrink 2, 1, 0.5, 0.25, 0.125 before
                        // a passing step is kept.
                        h += h_Increment;
                        c.CalcStresses();
                        if (h_Increment > ThicknessIncrement && c.IsTubesheetChannelShellOK)
                        {
                            h -= h_Increment;
                            h_Increment /= 2;
                            c.CalcStresses();
                        }
                    }   
                }

            }
            else
                h = h_hold;

            FinalizeCalcs();
        }


        /// <summary>
        /// Does nothing when the calculation is cancelled or h is unset. Otherwise it calculates
        /// all cases at the final h and runs the shared support and buckling-length steps. It then
        /// calculates every case again so results and messages reflect the state those steps leave.
        /// </summary>
        internal override void FinalizeCalcs()
        {
            if (Messages.IsCalcCancelled || h == null)
                return;

            foreach (FixedTubesheetCalcCase ocp in TubesheetCalcCases)
                ocp.CalcStresses();

            MakeSimplySupportedConsistent(TubesheetCalcCases.Cast<ITubesheetCodeCalc>().ToList());

            CalcLargestEquivelantBucklingLength();

            foreach (FixedTubesheetCalcCase ocp in TubesheetCalcCases)
                ocp.CalcStresses();

            AddCodeMessages();

            // Copies this calculation's messages into the front tubesheet's message set, so they
            // appear with the part.
            ShellTube.Bundle.FrontTubesheet.Messages.UnionWith(Messages);
        }

        /// <summary>
        /// Adds the base messages, then one code message for each fixed-tubesheet aggregate check
        /// that fails in any case.
        /// </summary>
        protected override void AddCodeMessages()
        {
            base.AddCodeMessages();

            if (!IsSigma_s_m_OK)
                this.Messages.Code.Add("Shell axial membrane stress is greater than allowed.  Consider increasing the tubesheet or shell thickness.");

            if (!IsSigma_s_m_buckling_OK)
                this.Messages.Code.Add("Shell axial buckling stress is greater than allowed.  Consider increasing the tubesheet or shell thickness.");

            if (!IsSigma_t_max_OK)
                this.Messages.Code.Add("Tube axial stress is greater than allowed.  Consider increasing the tube thickness or reducing axial tube load.");

            if (!IsSigma_t_min_OK)
                this.Messages.Code.Add("Tube buckling stress is greater than allowed.  Consider reducing the unsupported tube span, reducing axial tube load, increasing tubesheet thickness, or increasing tube thickness.");

            // A failing joint load always adds one message. The advice to use
            // strength-welded-and-expanded joints appears only when the tubes do not already use
            // that joint type.
            if (!IsTubeJointLoad_OK)
            {
                if (ShellTube.Bundle.Tubes.JointType != TubeJointType.StrengthWeldAndExpand)
                    this.Messages.Code.Add("Tube to tubesheet joint load is greater than allowed.  Consider using strength welded and expanded tube-to-tubesheet joint, increasing tube thickness, or reducing the tube axial load.");
                else
                    this.Messages.Code.Add("Tube to tubesheet joint load is greater than allowed.  Consider increasing tube thickness or reducing the tube axial load.");
            }
        }
    }
}
