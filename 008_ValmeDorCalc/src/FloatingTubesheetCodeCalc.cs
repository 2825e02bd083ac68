/*
 * Runs the floating-tubesheet design check: `Initialize` picks a configuration from the TEMA head
 * types, derives the tube length and joint type, and builds eight pressure loading cases. It then
 * loads each case with temperatures and material properties. `SizeTubesheet` initializes on first
 * use and computes the hr requirement. It then raises the thickness `h` case by case until every
 * case passes, or uses a held thickness. `FinalizeCalcs` recalculates all cases twice around a
 * consistency step and publishes messages. The public `Is...OK` flags combine the per-case
 * results, so they mean something only after the cases exist and have been calculated.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class FloatingTubesheetCodeCalc : StraightTubeTubesheetCodeCalc
    {
        /// <summary>
        /// Set only inside `Initialize`; upper-case values come from the rear head of a floating
        /// tubesheet, lower-case values from the front head otherwise.
        /// </summary>
        public UHX_Floating_Tubesheet_Configs Config { get; private set; }
        /// <summary>
        /// Filled by `Initialize`; `SizeTubesheet` treats an empty list as the signal to
        /// initialize, so the cases are built once and reused on later calls.
        /// </summary>
        public List<FloatingTubesheetCalcCase> TubesheetCalcCases { get; } = new List<FloatingTubesheetCalcCase>();
        /// <summary>
        /// Derived in `Initialize` from the tube joint type and groove count, then copied into
        /// every case's tube joint load calculation.
        /// </summary>
        public ASMETubeJointType TableA2TubeJointType { get; set; }
        public bool Use_2007_UHX_Sigma_s_b { get; set; } = false;


        /// <summary>
        /// `All` over an empty list is true, so this and the other `All`-based flags report success
        /// before `Initialize` has added any cases.
        /// </summary>
        public override bool IsSigmaOK => TubesheetCalcCases.All(x => x.IsSigmaOK);

        public override bool IsSigma_s_OK => TubesheetCalcCases.All(x => x.IsSigma_s_OK);

        public bool IsSigma_s_m_OK => TubesheetCalcCases.All(x => x.IsSigma_s_m_OK);

        public override bool IsSigma_c_OK => TubesheetCalcCases.All(x => x.IsSigma_c_OK);

        public override bool IsTau_OK => TubesheetCalcCases.All(x => x.IsTau_OK);

        /// <summary>
        /// Uses `Any` rather than `All`: shear is reported as controlling if even one case says so,
        /// and it is false when there are no cases.
        /// </summary>
        public override bool IsShearControlling => TubesheetCalcCases.Any(x => x.IsShearControlling);

        public bool IsSigma_t_max_OK => TubesheetCalcCases.All(x => x.IsSigma_t_max_OK);

        public bool IsSigma_t_min_OK => TubesheetCalcCases.All(x => x.IsSigma_t_min_OK);

        public bool IsTubeJointLoad_OK => TubesheetCalcCases.All(x => x.IsTubeJointLoad_OK);

        /// <summary>
        /// Equals requiring `IsSigma_t_max_OK`, `IsSigma_t_min_OK` and `IsTubeJointLoad_OK`
        /// together, but it is evaluated per case in a single pass.
        /// </summary>
        public bool IsTubesOK => TubesheetCalcCases.All(x => x.IsSigma_t_max_OK && x.IsSigma_t_min_OK && x.IsTubeJointLoad_OK);

        protected override void Initialize()
        {
            base.Initialize();

            // A floating tubesheet is classified by the rear head type; a non-floating one is
            // classified by the front head type.
            if (Tubesheet.IsFloating)
            {
                // Rear type P gives A, T gives B, S gives C and W gives D; any other rear type
                // throws, so `Initialize` never continues with an unset configuration on this
                // branch.
                if (ShellTube.TemaRear == TemaRearType.P)
                    Config = UHX_Floating_Tubesheet_Configs.A;
                else if (ShellTube.TemaRear == TemaRearType.T)
                    Config = UHX_Floating_Tubesheet_Configs.B;
                else if (ShellTube.TemaRear == TemaRearType.S)
                    Config = UHX_Floating_Tubesheet_Configs.C;
                else if (ShellTube.TemaRear == TemaRearType.W)
                    Config = UHX_Floating_Tubesheet_Configs.D;
                else
                    throw new Exception("Unknown TEMA Rear type");

                // The null-conditional chain leaves `C` null when there is no floating head or no
                // bolting, rather than throwing.
                C = ShellTube.Bundle.FloatingHead?.Bolting?.C_BoltCircle;
            }
            else
            {
                // Front type N gives a, A or B gives d, and C or D gives e; any other front type
                // throws.
                if (ShellTube.TemaFront == TemaFrontType.N)
                    Config = UHX_Floating_Tubesheet_Configs.a;
                else if (ShellTube.TemaFront == TemaFrontType.A || ShellTube.TemaFront == TemaFrontType.B)
                    Config = UHX_Floating_Tubesheet_Configs.d;
                else if (ShellTube.TemaFront == TemaFrontType.C || ShellTube.TemaFront == TemaFrontType.D)
                    Config = UHX_Floating_Tubesheet_Configs.e;
                else
                    throw new Exception("Unknown TEMA front type");

                // As on the floating branch, a missing flange or bolting leaves `C` null.
                C = ShellTube.ChannelAssembly.FrontChanTubeshtFlange?.Bolting?.C_BoltCircle;
            }

            // Effective tube length is the straight length minus both tube projections, e.g. 240 -
            // 0.25 - 0.25 = 239.5.
            Lt = ShellTube.Bundle.Tubes.StraightLength - ShellTube.Bundle.FrontTubesheet.TubeProjection - ShellTube.Bundle.RearTubesheet.TubeProjection;
            // Needs `Lt` set first; `FinalizeCalcs` calls it again after `h` and the support
            // conditions are settled.
            CalcLargestEquivelantBucklingLength();

            // Welded joints map directly (weld only to a, weld and expand to e). Every other joint
            // is graded by groove count: zero or negative gives k, one gives j, and two or more
            // gives i.
            if (ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldOnly)
                TableA2TubeJointType = ASMETubeJointType.a;
            else if (ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldAndExpand)
                TableA2TubeJointType = ASMETubeJointType.e;
            else if (ShellTube.Bundle.Tubes.JointGrooveCount <= 0)
                TableA2TubeJointType = ASMETubeJointType.k;
            else if(ShellTube.Bundle.Tubes.JointGrooveCount == 1)
                TableA2TubeJointType = ASMETubeJointType.j;
            else
                TableA2TubeJointType = ASMETubeJointType.i;

            #region Design
            // Corroded case 1: tube-side design pressure against shell vacuum. `-VacuumPressure ??
            // 0` negates first, so a vacuum of 15 gives Ps = -15 and a null vacuum gives 0. W_star
            // is zero for configurations A, D, None, e and f, and `Wm1_c` otherwise.
            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 1,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = (Config == UHX_Floating_Tubesheet_Configs.A || Config == UHX_Floating_Tubesheet_Configs.D || Config == UHX_Floating_Tubesheet_Configs.None || Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f) ? 0 : Wm1_c,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct
            });

            // Corroded case 2 mirrors case 1: shell design pressure against tube-side vacuum, with
            // the shell bolt load `Wm1_s` only for configurations d, e and f.
            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 2,
                IsCorrodded = true,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = (Config == UHX_Floating_Tubesheet_Configs.d || Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f) ? Wm1_s : 0,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct
            });

            // Corroded case 3 applies both design pressures at once. W_star is `Wm1_max` for d,
            // `Wm1_s` for e or f, zero for None, A or D, and `Wm1_c` for the remaining
            // configurations.
            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 3,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_Floating_Tubesheet_Configs.d ? Wm1_max : (Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f) ? Wm1_s : (Config == UHX_Floating_Tubesheet_Configs.None || Config == UHX_Floating_Tubesheet_Configs.A || Config == UHX_Floating_Tubesheet_Configs.D) ? 0 : Wm1_c,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct
            });

            // Corroded case 4 applies vacuum on both sides with no bolt load.
            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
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
                ChannelCorrosionAllowance = ct
            });
            #endregion

            #region Design Uncorroded
            // Cases 1 to 4 are repeated uncorroded, with every corrosion allowance zero, so the
            // thickness must satisfy both the corroded and new conditions.
            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 1,
                IsCorrodded = false,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = (Config == UHX_Floating_Tubesheet_Configs.A || Config == UHX_Floating_Tubesheet_Configs.D || Config == UHX_Floating_Tubesheet_Configs.None || Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f ) ? 0 : Wm1_c,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 2,
                IsCorrodded = false,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = (Config == UHX_Floating_Tubesheet_Configs.d || Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f ) ? Wm1_s : 0,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 3,
                IsCorrodded = false,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_Floating_Tubesheet_Configs.d ? Wm1_max : (Config == UHX_Floating_Tubesheet_Configs.e || Config == UHX_Floating_Tubesheet_Configs.f ) ? Wm1_s : (Config == UHX_Floating_Tubesheet_Configs.None || Config == UHX_Floating_Tubesheet_Configs.A || Config == UHX_Floating_Tubesheet_Configs.D) ? 0 : Wm1_c,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new FloatingTubesheetCalcCase
            {
                Name = "Design",
                LoadingCase = 4,
                IsCorrodded = false,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = 0,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });
            #endregion

            // Each case is linked back to this calculation, and its `V` is linked to the case,
            // before any property lookup. A temperature is filled only where it is still null.
            foreach (var tubesheetCalcCase in TubesheetCalcCases)
            {
                tubesheetCalcCase.TC = this;
                tubesheetCalcCase.V.C = tubesheetCalcCase;
                tubesheetCalcCase.Ts = tubesheetCalcCase.Ts ?? ShellTube.ShellAssembly.DesignTemp;
                tubesheetCalcCase.Tc = tubesheetCalcCase.Tc ?? ShellTube.ChannelAssembly.DesignTemp;
                // Tubesheet and tube temperatures default to the hotter design temperature, e.g.
                // shell 300 and channel 500 give 500.
                tubesheetCalcCase.T = tubesheetCalcCase.T ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                tubesheetCalcCase.Tt = tubesheetCalcCase.Tt ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                tubesheetCalcCase.S = Tubesheet.GetAllowStress(tubesheetCalcCase.T.Value);
                tubesheetCalcCase.E = Tubesheet.GetModulus(tubesheetCalcCase.T.Value);
                tubesheetCalcCase.Ec = ChannelCylinder.GetModulus(tubesheetCalcCase.Tc.Value);
                tubesheetCalcCase.Es = ShellCylinder.GetModulus(tubesheetCalcCase.Ts.Value);
                // Tube properties are read twice: at the tubesheet temperature `T` (`EtT`, `StT`)
                // and at the tube temperature `Tt` (`Et`, `St`).
                tubesheetCalcCase.EtT = ShellTube.Bundle.Tubes.GetModulus(tubesheetCalcCase.T.Value);
                tubesheetCalcCase.Et = ShellTube.Bundle.Tubes.GetModulus(tubesheetCalcCase.Tt.Value);
                tubesheetCalcCase.StT = ShellTube.Bundle.Tubes.GetAllowStress(tubesheetCalcCase.T.Value);
                tubesheetCalcCase.St = ShellTube.Bundle.Tubes.GetAllowStress(tubesheetCalcCase.Tt.Value);
                tubesheetCalcCase.Sy_t = ShellTube.Bundle.Tubes.GetYieldStress(tubesheetCalcCase.Tt.Value);
                tubesheetCalcCase.Sy = ShellTube.Bundle.FrontTubesheet.GetYieldStress(tubesheetCalcCase.T.Value);
                tubesheetCalcCase.SPS = ShellTube.Bundle.FrontTubesheet.GetPrimaryPlusSecondaryStressAllowed(tubesheetCalcCase.T.Value);
                // Shell and channel properties are set only when that cylinder exists; a missing
                // yield stress adds a warning but does not stop the calculation.
                if (ShellCylinder != null)
                {
                    tubesheetCalcCase.Sy_s = ShellCylinder.GetYieldStress(tubesheetCalcCase.Ts.Value);
                    tubesheetCalcCase.SPS_s = ShellCylinder.GetPrimaryPlusSecondaryStressAllowed(tubesheetCalcCase.Ts.Value);
                    tubesheetCalcCase.Ss = ShellCylinder.GetAllowStress(tubesheetCalcCase.Ts.Value);
                    if (tubesheetCalcCase.Sy_s == null)
                        Tubesheet.Messages.Warning.Add("The yield stress for "+ ShellCylinder.Name +" is unknown.");
                }
                if (ChannelCylinder != null)
                {
                    tubesheetCalcCase.Sy_c = ChannelCylinder.GetYieldStress(tubesheetCalcCase.Tc.Value);
                    tubesheetCalcCase.SPS_c = ChannelCylinder.GetPrimaryPlusSecondaryStressAllowed(tubesheetCalcCase.Tc.Value);
                    tubesheetCalcCase.Sc = ChannelCylinder.GetAllowStress(tubesheetCalcCase.Tc.Value);
                    if (tubesheetCalcCase.Sy_c == null)
                        Tubesheet.Messages.Warning.Add("The yield stress for "+ ChannelCylinder.Name +" is unknown.");
                }
                // For tubes that are not seamless, both tube allowables are divided by 0.85, e.g.
                // 15000 becomes about 17647.
                if (!ShellTube.Bundle.Tubes.IsSeamless)
                {
                    tubesheetCalcCase.StT = tubesheetCalcCase.StT / 0.85;
                    tubesheetCalcCase.St = tubesheetCalcCase.St / 0.85;
                }
                // The joint load check receives `StT`, the value after the 0.85 adjustment, and
                // treats operating cases as thermal load cases.
                tubesheetCalcCase.TubeJointLoadCalc.ASMETubeJointType = TableA2TubeJointType;
                tubesheetCalcCase.TubeJointLoadCalc.Do = ShellTube.Bundle.Tubes.OutsideDiameter;
                tubesheetCalcCase.TubeJointLoadCalc.t = ShellTube.Bundle.Tubes.Thickness;
                tubesheetCalcCase.TubeJointLoadCalc.S = tubesheetCalcCase.StT;
                tubesheetCalcCase.TubeJointLoadCalc.IsThermalLoadCase = tubesheetCalcCase.IsOperatingCase;
                tubesheetCalcCase.TubeJointLoadCalc.Sy = tubesheetCalcCase.Sy;
                tubesheetCalcCase.TubeJointLoadCalc.Sy_t = tubesheetCalcCase.Sy_t;
                tubesheetCalcCase.TubeJointLoadCalc.IsShearLoadTested = ShellTube.Bundle.Tubes.ShearLoadTestTubeToTubesheetJoint;
            }

            // A differential design pressure replaces the one-sided cases with pressure pairs that
            // differ by that amount.
            if (ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure != null)
            {
                // Removes cases 1 and 2, and case 4 when it is not an operating case, in both the
                // corroded and uncorroded sets.
                TubesheetCalcCases.RemoveAll(x => x.LoadingCase == 1 || x.LoadingCase == 2 || (x.LoadingCase == 4 && !x.IsOperatingCase));

                // Each remaining non-operating case keeps its higher pressure and sets the other
                // side to that pressure minus the differential. For example, Pt 150, Ps 100 and
                // differential 60 give Ps 90; when the pressures are equal, Pt is the side that
                // gets lowered.
                foreach (var tubesheetCalcCase in TubesheetCalcCases.Where(x => !x.IsOperatingCase))
                {
                    if (tubesheetCalcCase.Pt > tubesheetCalcCase.Ps)
                    {
                        tubesheetCalcCase.Ps = tubesheetCalcCase.Pt - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                    }
                    else
                    {
                        tubesheetCalcCase.Pt = tubesheetCalcCase.Ps - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                    }
                }
            }
        }

        public override void SizeTubesheet()
        {
            // Builds the cases only on the first call, so repeated sizing reuses the same case
            // objects.
            if (!TubesheetCalcCases.Any())
                Initialize();

            // The hr minimum comes either from one bolt-loading calculation or from an independent
            // no-bolt calculation in each case.
            if (Tubesheet.IsBoltLoadAppliedToTubesheet)
            {
                Calculate_hr_bolt_loading();
            }
            else
            {
                foreach (var tubesheetCalcCase in TubesheetCalcCases)
                {
                    tubesheetCalcCase.Calculate_hr_No_Bolt_Loading();
                }
            }

            // Stops before sizing when either thickness is unknown or any participating component
            // has cancelled its calculation.
            if (tc == null || ts == null || ShellTube.Messages.IsCalcCancelled || Tubesheet.Messages.IsCalcCancelled || ChannelCylinder.Messages.IsCalcCancelled || ShellTube.Messages.IsCalcCancelled)
                return;

            // Prefers the bolt-loading minimum, then the largest per-case minimum (LINQ `Max`
            // skips nulls and yields null if all are null), then 0.
            h_min_for_hr = hr_Bolt_Loading_CodeCalCodeCalc?.h_min ?? TubesheetCalcCases.Max(x => x.hr_No_Bolt_Loading_CodeCalc?.h_min) ?? 0;

            // A held thickness bypasses the search entirely; `FinalizeCalcs` still runs on it.
            if (h_hold == null)
            {
                h = h_min;
                // The search starts at `h_min` with a coarse step of 2, which is refined below.
                double hInc = 2;
                // Cases are searched in list order and `h` carries over, so each case starts from
                // the thickness the previous case ended on.
                foreach (var tubesheetCalcCase in TubesheetCalcCases)
                {
                    tubesheetCalcCase.CalcStresses(true);

                    // Operating cases need only the bending check (`IsSigmaOK`), while other cases
                    // need the full tubesheet check. Every case also needs `Is_hr_OK`.
                    while ((tubesheetCalcCase.IsOperatingCase ? !tubesheetCalcCase.IsSigmaOK : !tubesheetCalcCase.IsTubesheetOK) || !Is_hr_OK)
                    {
                        // The cap is fixed once, when bending first passes: max(h + 4, h ×
                        // factor). For example, h = 3 with a factor of 1.5 gives max(7, 4.5) = 7.
                        if (_maxTubesheetThicknessAllowed == null && tubesheetCalcCase.IsSigmaOK)
                            _maxTubesheetThicknessAllowed = OptimizerMath.Max(h + 4, h * MaximumTubesheetThicknessIncreaseBeyondBendingThickness);

                        // Beyond the cap the search stops only if shear already passes; otherwise
                        // it keeps thickening for shear.
                        if (h > _maxTubesheetThicknessAllowed && tubesheetCalcCase.IsTau_OK)
                            break;

                        // A non-positive `L` ends the search with a code message instead of
                        // looping.
                        if (tubesheetCalcCase.L <= 0)
                        {
                            ShellTube.Messages.Code.Add("Required tubesheet thickness is greater than half the tube length.  Reconsider the design of the heat exchanger.");
                            break;
                        }

                        // A hard ceiling of 42 stops the loop with a message, so the search always
                        // ends.
                        if (h > 42) // many drilling machines do not go bigger than 36" to 42"
                        {
                            ShellTube.Messages.Code.Add($"Required tubesheet thickness is greater than {42d.ToIncheAndMm(0)}, and is beyond the capabilities of drilling machinery.  Reconsider the design of the heat exchanger.");
                            break;
                        }

                        // Coarse-to-fine stepping: if a step larger than `ThicknessIncrement`
                        // passes, it is undone and the step is halved. For example, 10 → 12
                        // passes, so it returns to 10 with a step of 1, and the step keeps halving
                        // until it is at most `ThicknessIncrement`. The next passing step is then
                        // kept.
                        h += hInc;
                        tubesheetCalcCase.CalcStresses(true);
                        if (hInc > ThicknessIncrement && tubesheetCalcCase.IsTubesheetOK)
                        {
                            h -= hInc;
                            hInc /= 2;
                            tubesheetCalcCase.CalcStresses(true);
                        }
                    }
                }
            }
            else
            {
                h = h_hold;
            }

            // Runs for both searched and held thicknesses, so the stored stresses always match the
            // final `h`.
            FinalizeCalcs();
        }

        internal override void FinalizeCalcs()
        {
            // Nothing is recalculated when the run was cancelled or no thickness was reached.
            if (Messages.IsCalcCancelled || h == null) return;

            foreach (var tubesheetCalcCase in TubesheetCalcCases)
            {
                // The first pass gives results that feed the simply-supported consistency step and
                // the buckling length; the second pass recalculates every case with those settled
                // values.
                tubesheetCalcCase.CalcStresses(true);
            }
            MakeSimplySupportedConsistent(TubesheetCalcCases.Cast<ITubesheetCodeCalc>().ToList());
            CalcLargestEquivelantBucklingLength();
            foreach (var tubesheetCalcCase in TubesheetCalcCases)
            {
                tubesheetCalcCase.CalcStresses(true);
            }

            // Code messages are added after the final stresses, then merged into the front
            // tubesheet's messages.
            AddCodeMessages();
            ShellTube.Bundle.FrontTubesheet.Messages.UnionWith(Messages);
        }

        protected override void AddCodeMessages()
        {
            base.AddCodeMessages();

            // These checks extend the base messages with shell membrane, tube stress, buckling and
            // joint load failures.
            if (!IsSigma_s_m_OK) Messages.Code.Add("Shell axial membrane stress is greater than allowed.  Consider increasing the tubesheet or shell thickness.");
            if (!IsSigma_t_max_OK) Messages.Code.Add("Tube axial stress is greater than allowed.  Consider increasing the tube thickness or reducing axial tube load.");
            if (!IsSigma_t_min_OK) Messages.Code.Add("Tube buckling stress is greater than allowed.  Consider reducing the unsupported tube span, reducing axial tube load, increasing tubesheet thickness, or increasing tube thickness.");
            // The joint advice suggests a strength-welded and expanded joint only when that joint
            // type is not already in use.
            if (!IsTubeJointLoad_OK)
                if (ShellTube.Bundle.Tubes.JointType != TubeJointType.StrengthWeldAndExpand)
                    Messages.Code.Add("Tube to tubesheet joint load is greater than allowed.  Consider using strength welded and expanded tube-to-tubesheet joint, increasing tube thickness, or reducing the tube axial load.");
                else
                    Messages.Code.Add("Tube to tubesheet joint load is greater than allowed.  Consider increasing tube thickness or reducing the tube axial load.");
        }
    }
}
