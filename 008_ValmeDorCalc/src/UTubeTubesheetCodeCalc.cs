/*
 * Sizes the stationary tubesheet of a U-tube exchanger by building pressure loading cases from the
 * shell and channel, then raising the tubesheet thickness h until every case passes. Initialize
 * picks a configuration from the front head type and fills in the bolt circle C. It then creates
 * loading cases 1 to 4 in corroded and uncorroded form, and loads each case with temperatures and
 * material properties. SizeTubesheet calls Initialize when no cases exist, works out the hr
 * minimum, then grows h case by case. Because h is shared, later cases start from the thickness
 * earlier cases needed. FinalizeCalcs recomputes every case at the final h and merges messages
 * into the front tubesheet.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ValmeDor.Calc
{
    public class UTubeTubesheetCodeCalc : TubesheetCodeCalcBase
    {
        /// <summary>
        /// Initialize fills this with eight cases, or with two when a differential design pressure
        /// is set. SizeTubesheet treats an empty list as not yet initialized.
        /// </summary>
        public List<UTubeTubesheetCalcCase> TubesheetCalcCases { get; } = new List<UTubeTubesheetCalcCase>();

        public List<FixedTubesheetOperatingCondition> OperatingConditions { get; } = new List<FixedTubesheetOperatingCondition>();

        public List<IExpansionJoint> ExpansionJoints { get; } = new List<IExpansionJoint>();

        /// <summary>
        /// Set only in Initialize. A front type other than N, A, B, C or D leaves it unchanged,
        /// which for a new object is the enum's default value.
        /// </summary>
        public UHX_Stationary_Tubesheet_Configs Config { get; private set; }

        public bool Use_2007_UHX_Sigma_s_b { get; set; } = false;

        #region Results
        
        /// <summary>
        /// Each pass check requires all cases to pass, so an empty case list reports true.
        /// </summary>
        public override bool IsSigmaOK
        {
            get
            {
                return TubesheetCalcCases.All(x => x.IsSigmaOK);
            }
        }

        public override bool IsSigma_s_OK
        {
            get
            {
                return TubesheetCalcCases.All(x => x.IsSigma_s_OK);
            }
        }

        public override bool IsSigma_c_OK
        {
            get
            {
                return TubesheetCalcCases.All(x => x.IsSigma_c_OK);
            }
        }

        public override bool IsTau_OK
        {
            get
            {
                return TubesheetCalcCases.All(x => x.IsTau_OK);
            }
        }

        /// <summary>
        /// Shear controls if it controls in at least one case; an empty list gives false.
        /// </summary>
        public override bool IsShearControlling
        {
            get
            {
                return TubesheetCalcCases.Any(x => x.IsShearControlling);
            }
        }
        #endregion Results

        protected override void Initialize()
        {
            base.Initialize();

            // The configuration mapping and the loading cases below assume a U-tube rear, so any
            // other rear type stops here.
            if (ShellTube.TemaRear != TemaRearType.U)
            {
                throw new Exception("Bundle is not a U-Tube");
            }

            if (ShellTube.TemaFront == TemaFrontType.N)
            {
                Config = UHX_Stationary_Tubesheet_Configs.a;
            }
            else if (ShellTube.TemaFront == TemaFrontType.A || ShellTube.TemaFront == TemaFrontType.B)
            {
                Config = UHX_Stationary_Tubesheet_Configs.d;
            }
            else if (ShellTube.TemaFront == TemaFrontType.C || ShellTube.TemaFront == TemaFrontType.D)
            {
                Config = UHX_Stationary_Tubesheet_Configs.e;
            }

            // Configurations b, c and d take the bolt circle from the channel flange, and e and f
            // take it from the shell flange. A C value already set is kept.
            if (Config == UHX_Stationary_Tubesheet_Configs.b || Config == UHX_Stationary_Tubesheet_Configs.c || Config == UHX_Stationary_Tubesheet_Configs.d)
            {
                C = C ?? ShellTube.ChannelAssembly.FrontChanTubeshtFlange.Bolting.C_BoltCircle;
            }
            if (Config == UHX_Stationary_Tubesheet_Configs.e || Config == UHX_Stationary_Tubesheet_Configs.f)
            {
                C = C ?? ShellTube.ShellAssembly.ShellFrontTubeshtFlange.Bolting.C_BoltCircle;
            }

            // Unary minus binds before ??, so a null vacuum pressure gives Ps = 0 and a vacuum of
            // 15 gives Ps = -15. The same holds for every vacuum term below.
            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 1,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = (Config == UHX_Stationary_Tubesheet_Configs.a || Config == UHX_Stationary_Tubesheet_Configs.e || Config == UHX_Stationary_Tubesheet_Configs.f) ? 0 : Wm1_c,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct
            });

            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 2,
                IsCorrodded = true,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = (Config == UHX_Stationary_Tubesheet_Configs.a || Config == UHX_Stationary_Tubesheet_Configs.b || Config == UHX_Stationary_Tubesheet_Configs.c) ? 0 : Wm1_s,
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct,
            });

            // The W_star chain gives 0 for a, Wm1_max for d, and Wm1_c for b or c. Every other
            // configuration, e and f here, gets Wm1_s.
            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 3,
                IsCorrodded = true,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_Stationary_Tubesheet_Configs.a ? 0 : Config == UHX_Stationary_Tubesheet_Configs.d ? Wm1_max : ((Config == UHX_Stationary_Tubesheet_Configs.b || Config == UHX_Stationary_Tubesheet_Configs.c) ? Wm1_c : Wm1_s),
                ct = ct,
                cs = cs,
                ShellCorrosionAllowance = cs,
                ChannelCorrosionAllowance = ct
            });

            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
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

            // The same four loadings are repeated with all corrosion allowances at zero, so each
            // loading is checked both corroded and uncorroded.
            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 1,
                IsCorrodded = false,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = -ShellTube.ShellAssembly.VacuumPressure ?? 0,
                W_star = (Config == UHX_Stationary_Tubesheet_Configs.a || Config == UHX_Stationary_Tubesheet_Configs.e || Config == UHX_Stationary_Tubesheet_Configs.f) ? 0 : Wm1_c,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 2,
                IsCorrodded = false,
                Pt = -ShellTube.ChannelAssembly.VacuumPressure ?? 0,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = (Config == UHX_Stationary_Tubesheet_Configs.a || Config == UHX_Stationary_Tubesheet_Configs.b || Config == UHX_Stationary_Tubesheet_Configs.c) ? 0 : Wm1_s,
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
            {
                Name = "Design",
                LoadingCase = 3,
                IsCorrodded = false,
                Pt = ShellTube.ChannelAssembly.DesignPressure,
                Ps = ShellTube.ShellAssembly.DesignPressure,
                W_star = Config == UHX_Stationary_Tubesheet_Configs.a ? 0 : Config == UHX_Stationary_Tubesheet_Configs.d ? Wm1_max : ((Config == UHX_Stationary_Tubesheet_Configs.b || Config == UHX_Stationary_Tubesheet_Configs.c) ? Wm1_c : Wm1_s),
                ct = 0,
                cs = 0,
                ShellCorrosionAllowance = 0,
                ChannelCorrosionAllowance = 0
            });

            TubesheetCalcCases.Add(new UTubeTubesheetCalcCase()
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

            if (ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure.HasValue)
            {
                // With a differential design pressure only loading case 3 remains, once corroded
                // and once uncorroded. Its pressures are then rewritten.
                TubesheetCalcCases.RemoveAll(x => x.LoadingCase == 1 || x.LoadingCase == 2 || x.LoadingCase == 4);
                foreach (var calcCase in TubesheetCalcCases)
                {
                    // The higher side keeps its pressure and the other is set below it by the
                    // differential. For example, Pt 300, Ps 200 and differential 150 give Ps 150.
                    // When Pt equals Ps, Pt is the one lowered.
                    if (calcCase.Pt > calcCase.Ps)
                    {
                        calcCase.Ps = calcCase.Pt - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                    }
                    else
                    {
                        calcCase.Pt = calcCase.Ps - ShellTube.Bundle.FrontTubesheet.DifferentialDesignPressure;
                    }
                }
            }

            foreach (var calcCase in TubesheetCalcCases)
            {
                // place the comcalc into the calc case
                calcCase.TC = this;
                // Temperatures already set on a case are kept. Only missing ones take the shell
                // and channel design temperatures.
                calcCase.Ts = calcCase.Ts ?? ShellTube.ShellAssembly.DesignTemp;
                calcCase.Tc = calcCase.Tc ?? ShellTube.ChannelAssembly.DesignTemp;
                // T and Tt both default to the higher of the shell and channel design
                // temperatures.
                calcCase.T = calcCase.T ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                calcCase.Tt = calcCase.Tt ?? OptimizerMath.Max(ShellTube.ShellAssembly.DesignTemp, ShellTube.ChannelAssembly.DesignTemp);
                // T, Tc and Ts are read with .Value, so each must be non-null here or this throws
                // InvalidOperationException.
                calcCase.S = Tubesheet.GetAllowStress(calcCase.T.Value);
                calcCase.E = Tubesheet.GetModulus(calcCase.T.Value);
                calcCase.Ec = ChannelCylinder.GetModulus(calcCase.Tc.Value);
                calcCase.Es = ShellCylinder.GetModulus(calcCase.Ts.Value);
                calcCase.EtT = ShellTube.Bundle.Tubes.GetModulus(calcCase.T.Value);
                calcCase.StT = ShellTube.Bundle.Tubes.GetAllowStress(calcCase.T.Value);
                calcCase.Sy = ShellTube.Bundle.FrontTubesheet.GetYieldStress(calcCase.T.Value);
                calcCase.SPS = ShellTube.Bundle.FrontTubesheet.GetPrimaryPlusSecondaryStressAllowed(calcCase.T.Value);
                calcCase.Sy_s = ShellCylinder.GetYieldStress(calcCase.Ts.Value);
                calcCase.SPS_s = ShellCylinder.GetPrimaryPlusSecondaryStressAllowed(calcCase.Ts.Value);
                calcCase.Ss = ShellCylinder.GetAllowStress(calcCase.Ts.Value);
                // A missing shell yield stress only adds a warning; the case carries on with a
                // null Sy_s.
                if (calcCase.Sy_s == null)
                {
                    Tubesheet.Messages.Warning.Add($"The yield stress for {ShellCylinder.Name} is unknown.");
                }
                calcCase.Sy_c = ChannelCylinder.GetYieldStress(calcCase.Tc.Value);
                calcCase.SPS_c = ChannelCylinder.GetPrimaryPlusSecondaryStressAllowed(calcCase.Tc.Value);
                calcCase.Sc = ChannelCylinder?.GetAllowStress(calcCase.Tc.Value);
                if (calcCase.Sy_c == null)
                {
                    Tubesheet.Messages.Warning.Add($"The yield stress for {ChannelCylinder.Name} is unknown.");
                }
            }
        }

        public override void SizeTubesheet()
        {
            // Cases are built lazily, so Initialize runs once per instance unless the list is
            // cleared.
            if (TubesheetCalcCases.Count == 0)
            {
                Initialize();
            }

            // With bolt load on the tubesheet a single hr calculation covers all cases. Otherwise
            // each case computes its own hr without bolt loading.
            if (Tubesheet.IsBoltLoadAppliedToTubesheet)
            {
                Calculate_hr_bolt_loading();
            }
            else
            {
                foreach (var calcCase in TubesheetCalcCases)
                {
                    calcCase.Calculate_hr_No_Bolt_Loading();
                }
            }

            if (tc == null || ts == null || ShellTube.Messages.IsCalcCancelled || Tubesheet.Messages.IsCalcCancelled || ChannelCylinder.Messages.IsCalcCancelled || ShellCylinder.Messages.IsCalcCancelled)
            {
                // Returning here leaves h untouched and skips FinalizeCalcs, so no stresses or
                // messages are produced.
                return;
            }

            // Takes the bolt-loading minimum if present, otherwise the largest per-case minimum.
            // LINQ Max skips nulls and gives null only when all are null, which falls to 0.
            h_min_for_hr = hr_Bolt_Loading_CodeCalCodeCalc?.h_min
                                ?? TubesheetCalcCases.Max(x => x.hr_No_Bolt_Loading_CodeCalc?.h_min)
                                ?? 0;

            // Set h and the default increase in thickness for iteration
            if (h_hold == null)
            {
                // h and hIncrement are set once and carry across all cases, so h never ends below
                // what an earlier case needed.
                h = h_min;
                double hIncrement = 2;

                foreach (var calcCase in TubesheetCalcCases)
                {
                    calcCase.CalcStresses(true);

                    // Is_hr_OK is not per case, so a failing hr check keeps every case's loop
                    // running until a limit below breaks it.
                    while (!calcCase.IsTubesheetChannelShellOK || !Is_hr_OK)
                    {
                        // Set the maximum tubesheet thickness once bending is satisfied
                        if (!_maxTubesheetThicknessAllowed.HasValue && calcCase.IsSigmaOK)
                        {
                            // Set once and kept for the remaining cases. For example, h 10 with a
                            // factor of 1.5 gives max(14, 15) = 15.
                            _maxTubesheetThicknessAllowed = OptimizerMath.Max(h + 4, MaximumTubesheetThicknessIncreaseBeyondBendingThickness * h);
                        }

                        // Check that thickness is within acceptable limits
                        if (h > _maxTubesheetThicknessAllowed && calcCase.IsTau_OK)
                        {
                            // While the maximum is still null the lifted comparison h > null is
                            // false, so this exit is taken only after bending has passed once.
                            break;
                        }
                        else if (h > 42)
                        {
                            // The hard limit of 42 is in the same units as h and is formatted for
                            // inches and millimetres in the message.
                            ShellTube.Messages.Code.Add($"Required tubesheet thickness is greater than {FormatExtensions.ToIncheAndMm(42d, 0)}, and is beyond the capabilities of drilling machinery.  Reconsider the design of the heat exchanger.");
                            break;
                        }

                        // Increase thickness of tubesheet as needed
                        h += hIncrement;
                        // Stresses are recomputed after every change of h, because the loop
                        // condition reads results stored on the case.
                        calcCase.CalcStresses(true);

                        // If tubesheet thickness is good, but bigger than necessary, reduce it until it's just big enough so everything fits
                        if (hIncrement > ThicknessIncrement && calcCase.IsTubesheetChannelShellOK)
                        {
                            // Steps back and halves the step while it exceeds ThicknessIncrement.
                            // For example, with increment 0.25 from failing h 10: 12 passes and
                            // drops back to 10 with step 1, then 11 back to 10 with step 0.5, then
                            // 10.5 back to 10 with step 0.25. After that, 10.25 is kept if it
                            // passes.
                            h -= hIncrement;
                            hIncrement /= 2;
                            calcCase.CalcStresses(true);
                        }
                    }
                }
            }
            else
            {
                // A held thickness is used as is, with no iteration and no thickness limits.
                h = h_hold;
            }

            FinalizeCalcs();
        }

        #region Calculations

        internal override void FinalizeCalcs()
        {
            // A cancelled calculation or an unset h leaves every case without final results.
            if (Messages.IsCalcCancelled || h == null)
            {
                return;
            }

            foreach (var calcCase in TubesheetCalcCases)
            {
                // Earlier cases were last computed at a smaller h during sizing, so all cases are
                // recomputed at the final h.
                calcCase.CalcStresses(true);
            }

            // MakeSimplySupportedConsistent runs after all stresses exist, since it works across
            // the whole case list.
            MakeSimplySupportedConsistent(TubesheetCalcCases.Cast<ITubesheetCodeCalc>().ToList());

            AddCodeMessages();
            // Messages are copied into the front tubesheet only after AddCodeMessages has added
            // its own.
            ShellTube.Bundle.FrontTubesheet.Messages.UnionWith(Messages);
        }
        #endregion Calculations

        #region Messages
        protected override void AddCodeMessages()
        {
            // Adds nothing beyond the base messages.
            base.AddCodeMessages();
        }
        #endregion Messages
    }
}
