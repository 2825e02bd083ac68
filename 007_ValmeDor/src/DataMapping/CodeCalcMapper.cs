/*
 * Copies data in both directions between the UI view models and the calc engine's part objects for
 * pressure-vessel code calculations. The Input methods build engine calc objects on the nozzle or
 * the shell-and-tube bundle before a run. The Output and Report methods read the same engine
 * properties back into view models after the run. For tubesheets, the input step sets at most one
 * calc kind (fixed, U-tube, or a front and rear floating pair). The output and report steps then
 * pick the first non-null calc in the order fixed, U-tube, floating front. The class holds no
 * state of its own, so the caller decides when each step runs.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.ViewModels;
using System;
using System.Linq;

namespace ValmeDor.DataMapping
{
    /// <summary>
    /// Only static members, so every method works purely on the objects passed in and keeps nothing
    /// between calls.
    /// </summary>
    internal class CodeCalcMapper
    {

        /// <summary>
        /// Copy view model input to the input for the calc engine.
        /// </summary>
        /// <param name="nozzleViewModel"></param>
        /// <param name="nozzle"> Calc engine nozzle object.</param>
        internal static void MapNozzleCodeCalcInput(NozzleViewModel nozzleViewModel, Nozzle nozzle)
        {
            // Cases are appended to the engine's existing LoadingCases list without clearing it,
            // so calling this twice on the same nozzle doubles the cases.
            foreach (var wrcLoadingVM in nozzleViewModel.CodeCalcViewModel.WRCLoadingInput)
            {
                // Disabled rows in the UI grid are skipped, so the engine only ever sees cases the
                // user has switched on. With three rows of which one is disabled, two cases are
                // added.
                if (wrcLoadingVM.Enabled)
                {
                    nozzle.WRC537NozzleCodeCalc.LoadingCases.Add(wrcLoadingVM.NewWRCLoadingCase());
                }
            }
        }

        /// <summary>
        /// Map code calc results back to the UI view model.
        /// </summary>
        /// <param name="nozzleViewModel"></param>
        /// <param name="nozzle"></param>
        internal static void MapNozzleCodeCalcOutput(NozzleViewModel nozzleViewModel, Nozzle nozzle)
        {
            // Set before any mapping, so the view can tell results exist even if a later mapping
            // step throws part way through.
            nozzleViewModel.CodeCalcViewModel.HasBeenRun = true;
            nozzleViewModel.CodeCalcViewModel.MapOutput(nozzle);

            // The output grid is rebuilt from scratch on each call, giving one row per engine
            // loading case in the engine's order. Stale rows from a previous run are dropped.
            nozzleViewModel.CodeCalcViewModel.WRCLoadingOutput.Clear();
            foreach (WRCLoadingCase loadingCase in nozzle.WRC537NozzleCodeCalc.LoadingCases)
            {
                // The engine's CombinedStressFactor is shown under the name
                // MembranePlusBendingStressFactor, so searching for one name will not find the
                // other.
                var loadingCaseVM = new WRCLoadingCaseOutputViewModel()
                {
                    Name = loadingCase.Name,
                    P = loadingCase.P,
                    Mc = loadingCase.Mc,
                    Vl = loadingCase.Vl,
                    Mt = loadingCase.Mt,
                    Ml = loadingCase.Ml,
                    Vc = loadingCase.Vc,
                    MembranePlusBendingStressFactor = loadingCase.CombinedStressFactor,
                    MembraneStressFactor = loadingCase.MembraneStressFactor,
                    APILoadWarningMessage = loadingCase.APILoadWarningMessage
                };

                loadingCaseVM.NozzleODCalc.MapOutput(loadingCase.NozzleODCalc);

                // Repad results are mapped only when the nozzle actually has a repad. Otherwise
                // RepadODCalc is set to null so the view has nothing to show for it.
                if (nozzle.Repad != null)
                {
                    // Reuses a repad view model if the freshly built case view model already
                    // supplies one, and creates one only when it is null.
                    if (loadingCaseVM.RepadODCalc == null)
                    {
                        loadingCaseVM.RepadODCalc = new WRC537CylinderCodeCalcViewModel();
                    }
                    loadingCaseVM.RepadODCalc.MapOutput(loadingCase.RepadODCalc);
                }
                else
                {
                    loadingCaseVM.RepadODCalc = null;
                }

                nozzleViewModel.CodeCalcViewModel.WRCLoadingOutput.Add(loadingCaseVM);
            }

            // The reinforcement list is cleared and refilled with exactly one entry, built from
            // the nozzle's single NozzleReinforcementCodeCalc.
            nozzleViewModel.CodeCalcViewModel.NozzleReinforcementCodeCalcs.Clear();
            var NozzleReinforcementCodeCalcsViewModel = new NozzleReinforcementCodeCalcsViewModel();
            NozzleReinforcementCodeCalcsViewModel.MapOutput(nozzle.NozzleReinforcementCodeCalc);
            nozzleViewModel.CodeCalcViewModel.NozzleReinforcementCodeCalcs.Add(NozzleReinforcementCodeCalcsViewModel);
        }

        /// <summary>
        /// Map flat cover properties and code calc required thickness to a view model
        /// </summary>
        /// <param name="calcViewModel"></param>
        /// <param name="cover"></param>
        internal static void MapFlatCoverCodeCalcOutput(FlatCoverPlateCodeCalcViewModel calcViewModel, FlatCoverPlate cover)
        {
            // Values come from two places: the cover part itself (material, allowances, pressure,
            // thickness, diameter) and its CodeCalcs result object.
            var calc = cover.CodeCalcs;
            calcViewModel.Material = cover.MaterialSpec;
            calcViewModel.LiningMinimumThickness = cover.LiningMinimumThickness;
            calcViewModel.PassPartitionGrooveDepth = cover.PassPartitionGrooveDepth;
            calcViewModel.CorrosionAllowance = cover.CorrosionAllowance;
            // The same cover DesignPress feeds both DesignPressure, cast to nullable double, and
            // P.
            calcViewModel.DesignPressure = (double?)cover.DesignPress;
            calcViewModel.P = cover.DesignPress;
            calcViewModel.W = calc.W;
            calcViewModel.Wm1 = calc.Wm1;
            calcViewModel.hG = calc.hG;
            calcViewModel.d = calc.d;
            calcViewModel.G = calc.G;
            // Several view model names differ from the engine names: JointEfficiency comes from
            // calc.E and S from calc.So.
            calcViewModel.JointEfficiency = calc.E;
            calcViewModel.S = calc.So;
            calcViewModel.Sb = calc.Sb;
            calcViewModel.Ab = calc.Ab;
            calcViewModel.C = calc.C;
            // Thickness is the cover's own nominal thickness, not a calculated one. The calculated
            // values are the PressureThickness and UG34 fields that follow.
            calcViewModel.Thickness = cover.Thickness;
            calcViewModel.PressureThickness = calc.PressureThickness;
            calcViewModel.ThicknessUG34Gsk = calc.ThicknessUG34Gsk;
            calcViewModel.ThicknessUG34Op = calc.ThicknessUG34Op;
            calcViewModel.MinimumThicknessForDeflection = calc.MinimumThicknessForDeflection;
            calcViewModel.DeflectionAllowed = calc.DeflectionAllowed;
            calcViewModel.DeflectionActual = calc.DeflectionActual;
            calcViewModel.Eo = calc.Eo;
            calcViewModel.ChannelNominalDiameter = cover.ChanNomDiameter;
        }

        /// <summary>
        /// Map clyinder properties and internal pressure code calc required thickness to a view model
        /// </summary>
        /// <param name="calcViewModel"></param>
        /// <param name="cylinder"></param>
        internal static void MapCylinderInternalCodeCalcOutput(CylinderCodeCalcViewModel calcViewModel, Cylinder cylinder)
        {
            // The MAWP results come from CylinderInternalMAWPCodeCalc, while the minimum-thickness
            // fields further down come from a separate engine object,
            // CylinderMinimumThicknessCodeCalc.
            var calc = cylinder.CylinderInternalMAWPCodeCalc;
            calcViewModel.Material = cylinder.MaterialSpec;
            // Shows the enum's Description text rather than its raw name.
            calcViewModel.ProductForm = cylinder.ProductForm.Description();

            calcViewModel.TemaMinimumThickness = cylinder.TEMAMinimumThickness;
            calcViewModel.JointEfficiency = calc.E;
            calcViewModel.MAWP = calc.MAWP;
            calcViewModel.Ri = calc.Ri;
            calcViewModel.DesignStress = calc.S;
            // P and DesignPressPlusStaticHead both hold the design pressure including static head.
            // The bare DesignPressure is set further down from the calc object, not the cylinder.
            calcViewModel.P = cylinder.DesignPressWithStaticHead;
            calcViewModel.OperatingStaticHead = cylinder.OperatingStaticHead;
            calcViewModel.DesignPressPlusStaticHead = cylinder.DesignPressWithStaticHead;
            calcViewModel.t = calc.t;
            calcViewModel.NominalThickness = cylinder.Thickness;
            calcViewModel.InsideDiameter = cylinder.InsideDiameter;

            calcViewModel.DesignPressure = calc.DesignPressure;
            calcViewModel.DesignTemperature = cylinder.DesignTemp;
            calcViewModel.InsideCorrosionAllowance = cylinder.CorrosionAllowanceForCodeCalcs;

            calcViewModel.InternalPressureThickness = cylinder.CylinderMinimumThicknessCodeCalc.InternalPressureThickness;
            calcViewModel.LiningCutBackThickness = cylinder.LiningCutBackThickness;
            calcViewModel.UsedInsideDiamterFormula = cylinder.CylinderMinimumThicknessCodeCalc.UsedInsideDiamterFormula;
            // The outside radius is half the base outside diameter; for example, a diameter of
            // 24.0 gives Ro = 12.0.
            calcViewModel.Ro = cylinder.BaseOutsideDiameter / 2.0;

        }

        /// <summary>
        /// Map cone properties and code calc thickness to the view model
        /// </summary>
        /// <param name="calcViewModel"></param>
        /// <param name="cone"></param>
        internal static void MapConeThicknessCodeCalcOutput(ConeCodeCalcViewModel calcViewModel, Cone cone)
        {
            // Unlike the cylinder mapping, most cone values are read straight from the cone part.
            // Only InternalPressureThickness and D come from ConeThicknessCodeCalc.
            calcViewModel.Material = cone.MaterialSpec;
            calcViewModel.ProductForm = cone.ProductForm.Description();

            calcViewModel.TemaMinimumThickness = cone.TemaMinimumThickness;
            calcViewModel.JointEfficiency = cone.JointEfficiencyLong;
            calcViewModel.DesignStress = cone.AllowableStressDesign;
            // Thickness and NominalThickness both receive the cone's nominal thickness.
            calcViewModel.Thickness = cone.Thickness;
            calcViewModel.NominalThickness = cone.Thickness;

            calcViewModel.Length = cone.AxialLength;
            calcViewModel.SmallInsideDiameter = cone.SmallInsideDiameter;
            calcViewModel.LargeInsideDiameter = cone.LargeInsideDiameter;

            calcViewModel.DesignPressure = cone.DesignPress;
            calcViewModel.OperatingStaticHead = cone.OperatingStaticHead;
            // P carries design pressure plus static head, while DesignPressure above holds the
            // bare design pressure.
            calcViewModel.P = cone.DesignPressWithStaticHead;
            calcViewModel.DesignTemperature = cone.DesignTemp;
            calcViewModel.InsideCorrosionAllowance = cone.CorrosionAllowanceForCodeCalcs;

            calcViewModel.InternalPressureThickness = cone.ConeThicknessCodeCalc.InternalPressureThickness;
            calcViewModel.LiningCutBackThickness = cone.LiningCutBackThickness;

            calcViewModel.D = cone.ConeThicknessCodeCalc.D;
            // A is filled with the half apex angle in degrees.
            calcViewModel.A = cone.HalfApexAngleDegrees;
            // Only Eccentric gives "Eccentric"; every other ConeType value is shown as
            // "Concentric".
            calcViewModel.ConeType = cone.ConeType == ConeType.Eccentric ? "Eccentric" : "Concentric";

        }

        /// <summary>
        /// Map Calc engine external pressure code calc output to veiw model.
        /// </summary>
        /// <param name="calcViewModel"></param>
        /// <param name="calc"></param>
        internal static void MapExternalCodeCalcOutput(ExternalPressureCodeCalcViewModel calcViewModel, ExternalPressureCodeCalc calc)
        {
            // A one-to-one copy of the external pressure calc's results, used for any part type
            // that has such a calc.
            calcViewModel.B = calc.B;
            calcViewModel.A = calc.A;
            calcViewModel.AllowableStressInTension = calc.AllowableStressInTension;
            calcViewModel.B_ChartRight = calc.B_ChartRight;
            // When the calc has no Part, the material name becomes null instead of throwing.
            calcViewModel.CodeMaterialName = calc.Part?.MaterialSpec;

            calcViewModel.ExternalPressureChartAMin = calc.ExternalPressureChartAMin;
            calcViewModel.Do = calc.Do;
            calcViewModel.Dot = calc.Dot;
            calcViewModel.LDo = calc.LDo;
            calcViewModel.E = calc.E;
            calcViewModel.ExternalPressureChartName = calc.ExternalPressureChartName;
            calcViewModel.L = calc.L;
            calcViewModel.MaterialYieldStress = calc.MaterialYieldStress;
            calcViewModel.P = calc.P;
            calcViewModel.Pa = calc.Pa;
            calcViewModel.Pa1 = calc.Pa1;
            calcViewModel.Pa2 = calc.Pa2;
            calcViewModel.Temperature = calc.Temperature;
            calcViewModel.S = calc.S;
            calcViewModel.Y = calc.Y;
            calcViewModel.t = calc.t;
            calcViewModel.ts = calc.ts;
            calcViewModel.IsSphericalAnalysis = calc.IsSphericalAnalysis;
            calcViewModel.Ro = calc.Ro;
        }

        /// <summary>
        /// The MAWP results come from the calc argument, while the tube geometry, flags and design
        /// data come from the tubes part. The caller must pass the calc that belongs to these
        /// tubes.
        /// </summary>
        internal static void GetTubeCodeCalcOutput(TubeCodeCalcViewModel calcViewModel, CylinderInternalMAWPCodeCalc calc, Tubes tubes)
        {
            calcViewModel.JointEfficiency = calc.E;
            calcViewModel.MAWP = calc.MAWP;
            calcViewModel.Ri = calc.Ri;
            calcViewModel.S = calc.S;
            calcViewModel.t = calc.t;
            calcViewModel.InternalDesignPressure = tubes.InternalDesignPressure;
            calcViewModel.InternalPressureThickness = tubes.InternalPressureThickness;
            calcViewModel.ExternalDesignPressure = tubes.ExternalDesignPressure;
            calcViewModel.InternalCorrosionAllowance = tubes.InternalCorrosionAllowance;
            calcViewModel.ExternalCorrosionAllowance = tubes.ExternalCorrosionAllowance;
            calcViewModel.IsThicknessMinWall = tubes.IsThicknessMinimumWall;
            calcViewModel.ProductForm = tubes.ProductForm.Description();
            calcViewModel.Material = tubes.MaterialSpec;
            calcViewModel.DesignTemperature = tubes.DesignTemp;
            calcViewModel.OutsideDiameter = tubes.OutsideDiameter;
            calcViewModel.Thickness = tubes.Thickness;
            calcViewModel.UtubeMeanBendRadius = tubes.MeanBendRadius;
            calcViewModel.UBendThinningFactor = tubes.UBendThinningFactor;
            calcViewModel.Type = tubes.Type.Description();
            calcViewModel.IsUTube = tubes.IsUTube;
            calcViewModel.IsEnhancedTube = tubes.IsMechanicallyEnhancedTube;
            calcViewModel.IsEmbeddedWithHighFins = tubes.IsEmbeddedWithHighFins;
            calcViewModel.IsPressureCalcsBasedOnBareTube = tubes.IsPressureCalcsBasedOnBareTube;
            calcViewModel.ThicknessToleranceLength = tubes.ThicknessToleranceLength;
            calcViewModel.EnhancementMinimumThickness = tubes.EnhancementMinimumThickness;
            calcViewModel.EnhancementRootDiameter = tubes.EnhancementRootDiameter;
            // A missing groove depth is shown as 0.0 rather than left empty; for example, null
            // gives 0.0 and 0.02 stays 0.02.
            calcViewModel.EmbeddedFinGrooveDepth = tubes.EmbeddedFinGrooveDepth == null ? 0.0 : (double)tubes.EmbeddedFinGrooveDepth;
            // Derived from the tube type rather than copied, so it is true only for
            // TubeType.HighFin.
            calcViewModel.IsHighFin = tubes.Type == TubeType.HighFin;
            calcViewModel.HighFinType = tubes.HighFinType.Description();

            // The note is set only when the tube's code material carries a stress-factor note.
            // Otherwise it is reset to null so a note from an earlier mapping does not linger.
            if (tubes.CodeMaterial?.StressFactorIncludedNote == null)
            {
                calcViewModel.AllowableStressFactorNote = null;
            }
            else
            {
                // The text combines the note's number with the material string already copied into
                // the view model above, so Material must be set before this line.
                calcViewModel.AllowableStressFactorNote = $"Design stress includes a factor of 0.85.  See note {tubes.CodeMaterial?.StressFactorIncludedNote.Number} for {calcViewModel.Material}";
            }
        }

        /// <summary>
        /// Must run before the engine calculates, because each branch puts a new calc object on the
        /// Bundle and the engine and later mapping read those properties. The three checks are
        /// independent ifs. Bundle properties of calc kinds whose flag is false are left as they
        /// were, not cleared.
        /// </summary>
        internal static void MapTubesheetCodeCalcsInput(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            if (shellTubeViewModel.IsFixedTubesheet)
            {
                var bundle = shellTube.Bundle;
                // The fixed tubesheet calc takes the most user input. It adds expansion joint
                // spring rates and the k, l, Dj and Es_w values, which the other kinds do not
                // receive.
                var calc = new FixedTubesheetCodeCalc
                {
                    Al_Input = shellTubeViewModel.TubesheetCodeCalcViewModel.Al_Input,
                    Cp = shellTubeViewModel.TubesheetCodeCalcViewModel.CP_Input,
                    Ap = shellTubeViewModel.TubesheetCodeCalcViewModel.AP_Input,
                    KJ_cor_Hold = shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateCorrodedHold,
                    KJ_new_Hold = shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateNewHold,
                    k_Hold = shellTubeViewModel.TubesheetCodeCalcViewModel.k_Hold,
                    l_Hold = shellTubeViewModel.TubesheetCodeCalcViewModel.l_Hold,
                    Dj_Hold = shellTubeViewModel.TubesheetCodeCalcViewModel.Dj_Input,
                    Es_w_Input = shellTubeViewModel.TubesheetCodeCalcViewModel.Esw_Input,
                    UHXCalculationProcedure = shellTubeViewModel.TubesheetCodeCalcViewModel.UHXCalculationProcedureInput
                };
                // Replaces any fixed calc from an earlier run, so the OperatingConditions added
                // below start from whatever the new object's constructor provides.
                bundle.FixedTubesheetCodeCalc = calc;

                foreach (var vm in shellTubeViewModel.TubesheetCodeCalcViewModel.OperatingConditions)
                {
                    // Only enabled operating condition rows become engine conditions; disabled
                    // rows are ignored.
                    if (vm.IsEnabled)
                    {
                        shellTube.Bundle.FixedTubesheetCodeCalc.OperatingConditions.Add(
                            new FixedTubesheetOperatingCondition()
                            {
                                Name = vm.Name,
                                P_so_max = vm.P_so_max,
                                P_so_min = vm.P_so_min,
                                P_to_max = vm.P_to_max,
                                P_to_min = vm.P_to_min,
                                Ts_m = vm.Ts_m,
                                Tt_m = vm.Tt_m,
                                T = vm.T,
                                Ts = vm.Ts,
                                Tc = vm.Tc,
                                Tt = vm.Tt,

                            });
                    }

                }
            }

            // The U-tube calc gets only the shared inputs: Al, Cp, Ap and the UHX procedure.
            if (shellTubeViewModel.IsUTube)
            {
                var bundle = shellTube.Bundle;
                var calc = new UTubeTubesheetCodeCalc
                {
                    Al_Input = shellTubeViewModel.TubesheetCodeCalcViewModel.Al_Input,
                    Cp = shellTubeViewModel.TubesheetCodeCalcViewModel.CP_Input,
                    Ap = shellTubeViewModel.TubesheetCodeCalcViewModel.AP_Input,
                    UHXCalculationProcedure = shellTubeViewModel.TubesheetCodeCalcViewModel.UHXCalculationProcedureInput
                };
                bundle.UTubeTubesheetCodeCalc = calc;

            }

            // The front and rear tubesheets get two separate calc objects built from the same
            // inputs, so results computed for one do not overwrite the other.
            if (shellTubeViewModel.IsFloatingHead)
            {
                var bundleF = shellTube.Bundle;
                var calcF = new FloatingTubesheetCodeCalc
                {
                    Al_Input = shellTubeViewModel.TubesheetCodeCalcViewModel.Al_Input,
                    Cp = shellTubeViewModel.TubesheetCodeCalcViewModel.CP_Input,
                    Ap = shellTubeViewModel.TubesheetCodeCalcViewModel.AP_Input,
                    UHXCalculationProcedure = shellTubeViewModel.TubesheetCodeCalcViewModel.UHXCalculationProcedureInput
                };
                bundleF.FloatingTubesheetCodeCalcForFrontTubesheet = calcF;

                var bundleR = shellTube.Bundle;
                var calcR = new FloatingTubesheetCodeCalc
                {
                    Al_Input = shellTubeViewModel.TubesheetCodeCalcViewModel.Al_Input,
                    Cp = shellTubeViewModel.TubesheetCodeCalcViewModel.CP_Input,
                    Ap = shellTubeViewModel.TubesheetCodeCalcViewModel.AP_Input,
                    UHXCalculationProcedure = shellTubeViewModel.TubesheetCodeCalcViewModel.UHXCalculationProcedureInput
                };
                bundleR.FloatingTubesheetCodeCalcForRearTubesheet = calcR;

            }

        }

        internal static void MapTubesheetCodeCalcReport(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            // Picks the active calc in priority order: fixed, then U-tube, then floating front.
            // The casts to TubesheetCodeCalcBase give the ?? chain a common type. With no calc at
            // all, nothing is mapped.
            var shellTubeCodeCalc = (TubesheetCodeCalcBase)shellTube.Bundle.FixedTubesheetCodeCalc ?? (TubesheetCodeCalcBase)shellTube.Bundle.UTubeTubesheetCodeCalc ?? shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;
            if (shellTubeCodeCalc == null)
            {
                return;
            }
            // The front report is always mapped into the existing
            // FrontTubesheetCodeCalcReportViewModel, paired with the front tubesheet view model.
            shellTubeViewModel.FrontTubesheetCodeCalcReportViewModel.Map(shellTubeCodeCalc, shellTubeViewModel.FrontTubesheetViewModel, shellTubeViewModel);

            // A rear report exists only for floating heads. Otherwise the rear report view model
            // is set to null so an earlier floating-head report does not remain visible.
            if (shellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet != null)
            {
                shellTubeViewModel.RearTubesheetCodeCalcReportViewModel = new TubesheetCodeCalcReportViewModel();
                // Finds the rear tubesheet view model by the part Id "rear_tubesheet". If there is
                // no such part, or it is not a TubesheetViewModel, null is passed to Map.
                shellTubeViewModel.RearTubesheetCodeCalcReportViewModel.Map(shellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet, shellTubeViewModel.PartsInput.FirstOrDefault(x => x.Id == "rear_tubesheet") as TubesheetViewModel, shellTubeViewModel);
            }
            else
            {
                shellTubeViewModel.RearTubesheetCodeCalcReportViewModel = null;
            }

        }

        internal static void MapTubesheetCodeCalcOutput(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            // Without a tubesheet calc view model there is nowhere to put results, so the method
            // returns before touching anything.
            if (shellTubeViewModel.TubesheetCodeCalcViewModel == null)
            {
                return;
            }

            // Cleared before the calc check below, so when no tubesheet calc exists the case grid
            // ends up empty rather than showing old results.
            shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.Clear();


            // Uses the same fixed, U-tube, floating-front priority as the report mapping, so both
            // show the same calc.
            var shellTubeCodeCalc = (TubesheetCodeCalcBase)shellTube.Bundle.FixedTubesheetCodeCalc ?? (TubesheetCodeCalcBase)shellTube.Bundle.UTubeTubesheetCodeCalc ?? shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;
            if (shellTubeCodeCalc == null)
            {
                return;
            }

            // Links each shell or channel part used by the calc to its view model by matching Id.
            // If no part matches, or the match has the wrong type, the link is null.
            shellTubeViewModel.TubesheetCodeCalcViewModel.ShellCylinderViewModel = shellTubeViewModel.PartsInput.FirstOrDefault(x => x.Id == shellTubeCodeCalc.ShellCylinder?.Id) as CylinderViewModel;
            shellTubeViewModel.TubesheetCodeCalcViewModel.ChannelCylinderViewModel = shellTubeViewModel.PartsInput.FirstOrDefault(x => x.Id == shellTubeCodeCalc.ChannelCylinder?.Id) as CylinderViewModel;
            shellTubeViewModel.TubesheetCodeCalcViewModel.ShellConeViewModel = shellTubeViewModel.PartsInput.FirstOrDefault(x => x.Id == shellTubeCodeCalc.ShellCone?.Id) as ConeViewModel;
            shellTubeViewModel.TubesheetCodeCalcViewModel.LargeShellCylinderViewModel = shellTubeViewModel.PartsInput.FirstOrDefault(x => x.Id == shellTubeCodeCalc.LargeShellCylinder?.Id) as CylinderViewModel;
            shellTubeViewModel.TubesheetCodeCalcViewModel.Al_Calc = shellTubeCodeCalc.Al_Calc;

            // The three blocks below are independent ifs, not else-ifs. If more than one calc kind
            // is set on the Bundle, later blocks overwrite the k, l, Dj and spring-rate values and
            // append their cases after the earlier ones.
            if (shellTube.Bundle.FixedTubesheetCodeCalc != null)
            {
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateCorrodedCalc = shellTube.Bundle.FixedTubesheetCodeCalc.KJ_cor_Calc;
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateNewCalc = shellTube.Bundle.FixedTubesheetCodeCalc.KJ_new_Calc;
                shellTubeViewModel.TubesheetCodeCalcViewModel.k_Calc = shellTube.Bundle.FixedTubesheetCodeCalc.k_Calc;
                shellTubeViewModel.TubesheetCodeCalcViewModel.l_Calc = shellTube.Bundle.FixedTubesheetCodeCalc.l_Calc;
                shellTubeViewModel.TubesheetCodeCalcViewModel.Dj_Calc = shellTube.Bundle.FixedTubesheetCodeCalc.Dj_Calc;
                shellTubeViewModel.TubesheetCodeCalcViewModel.Esw_Calc = shellTube.Bundle.FixedTubesheetCodeCalc.Es_w_Calc;

                // Each engine case becomes one row with every check filled in from the fixed
                // calc's results.
                foreach (FixedTubesheetCalcCase calcCase in shellTube.Bundle.FixedTubesheetCodeCalc.TubesheetCalcCases)
                {
                    shellTubeViewModel.TubesheetCodeCalcViewModel?.TubesheetCalcCases?.Add(
                        new TubesheetCodeCalcCaseViewModel()
                        {
                            Name = $"{calcCase.Name} {calcCase.LoadingCase}, {(calcCase.IsCorrodded ? "corr" : "new")}",
                            LoadingCase = calcCase.LoadingCase,
                            TubeSidePressure = (double)calcCase.Pt,
                            ShellSidePressure = (double)calcCase.Ps,
                            TubesheetBendingStress = calcCase.sigma_max,
                            TubesheetBendingStressAllowed = calcCase.sigma_allowed,
                            IsBendingStressOK = calcCase.IsSigmaOK,
                            TubeStress = calcCase.sigma_t_max,
                            TubeStressAllowed = calcCase.sigma_t_max_allowed,
                            IsTubeTensionOK = calcCase.IsSigma_t_max_OK,
                            TubeBucklingStress = calcCase.sigma_t_min == null ? null : (double?)Math.Abs((double)calcCase.sigma_t_min),
                            TubeBucklingStressAllowed = calcCase.sigma_t_min_allowed,
                            IsTubeBucklingStressOK = calcCase.IsSigma_t_min_OK,

                            ShellAxialMembraneStress = calcCase.sigma_s_m,
                            ShellAxialMembraneStressAllowed = calcCase.sigma_s_m_allowed,
                            IsShellAxialMembraneStressOK = calcCase.IsSigma_s_m_OK,
                            ShellAxialBucklingStress = calcCase.sigma_s_m_buckling,
                            ShellAxialBucklingStressAllowed = calcCase.sigma_s_m_buckling_allowed,
                            IsShellAxialBuclingStressOK = calcCase.IsSigma_s_m_buckling_OK,
                            ShellTotalAxialStress = calcCase.sigma_s,
                            ShellTotalAxialStressAllowed = calcCase.sigma_s_allowed,
                            IsShellTotalAxialStressOK = calcCase.IsSigma_s_OK,
                            ChannelTotalAxialStress = calcCase.sigma_c,
                            ChannelTotalAxialStressAllowed = calcCase.sigma_c_allowed,
                            IsChannelTotalAxialStressOK = calcCase.IsSigma_c_OK,
                            TubeJointLoad = calcCase.Wt,
                            TubeJointLoadAllowed = calcCase.Lmax,
                            IsTubeJointLoadOK = calcCase.IsTubeJointLoad_OK
                        }
                     );
                }
            }
            if (shellTube.Bundle.UTubeTubesheetCodeCalc != null)
            {
                // U-tube results have no expansion joint, k, l or Dj values, so these are cleared
                // to null. Esw_Calc is not touched here.
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateCorrodedCalc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateNewCalc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.k_Calc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.l_Calc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.Dj_Calc = null;

                foreach (UTubeTubesheetCalcCase calcCase in shellTube.Bundle.UTubeTubesheetCodeCalc.TubesheetCalcCases)
                {
                    shellTubeViewModel.TubesheetCodeCalcViewModel?.TubesheetCalcCases?.Add(
                        new TubesheetCodeCalcCaseViewModel()
                        {
                            Name = $"{calcCase.Name} {calcCase.LoadingCase}, {(calcCase.IsCorrodded ? "corr" : "new")}",
                            LoadingCase = calcCase.LoadingCase,
                            TubeSidePressure = (double)calcCase.Pt,
                            ShellSidePressure = (double)calcCase.Ps,
                            TubesheetBendingStress = calcCase.sigma_max,
                            TubesheetBendingStressAllowed = calcCase.sigma_allowed,
                            IsBendingStressOK = calcCase.IsSigmaOK,
                            TubeStress = null,
                            TubeStressAllowed = null,
                            IsTubeTensionOK = true,
                            TubeBucklingStress = null,
                            TubeBucklingStressAllowed = null,
                            IsTubeBucklingStressOK = true,

                            ShellAxialMembraneStress = calcCase.sigma_s_m,
                            ShellAxialMembraneStressAllowed = calcCase.sigma_s_m_allowed,
                            IsShellAxialMembraneStressOK = true,
                            ShellAxialBucklingStress = null,
                            ShellAxialBucklingStressAllowed = null,
                            IsShellAxialBuclingStressOK = true,
                            ShellTotalAxialStress = calcCase.sigma_s,
                            ShellTotalAxialStressAllowed = calcCase.sigma_s_allowed,
                            IsShellTotalAxialStressOK = calcCase.IsSigma_s_OK,
                            ChannelTotalAxialStress = calcCase.sigma_c,
                            ChannelTotalAxialStressAllowed = calcCase.sigma_c_allowed,
                            IsChannelTotalAxialStressOK = calcCase.IsSigma_c_OK,
                            TubeJointLoad = null,
                            TubeJointLoadAllowed = null,
                            IsTubeJointLoadOK = true
                        }
                     );
                }
            }

            if (shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet != null)
            {
                // Floating heads also have no expansion joint, k, l or Dj values, so these are
                // reset to null as in the U-tube branch.
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateCorrodedCalc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.TotalExpansionJointSpringRateNewCalc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.k_Calc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.l_Calc = null;
                shellTubeViewModel.TubesheetCodeCalcViewModel.Dj_Calc = null;

                // Front (stationary) tubesheet cases are listed first and tagged " - stationary".
                // They carry the full tube, shell membrane and joint load checks, but no shell
                // buckling.
                foreach (FloatingTubesheetCalcCase calcCase in shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet.TubesheetCalcCases)
                {
                    shellTubeViewModel.TubesheetCodeCalcViewModel?.TubesheetCalcCases?.Add(
                        new TubesheetCodeCalcCaseViewModel()
                        {
                            Name = $"{calcCase.Name} {calcCase.LoadingCase}, {(calcCase.IsCorrodded ? "corr" : "new")} - stationary",
                            LoadingCase = calcCase.LoadingCase,
                            TubeSidePressure = (double)calcCase.Pt,
                            ShellSidePressure = (double)calcCase.Ps,
                            TubesheetBendingStress = calcCase.sigma_max,
                            TubesheetBendingStressAllowed = calcCase.sigma_allowed,
                            IsBendingStressOK = calcCase.IsSigmaOK,
                            TubeStress = calcCase.sigma_t_max,
                            TubeStressAllowed = calcCase.sigma_t_max_allowed,
                            IsTubeTensionOK = calcCase.IsSigma_t_max_OK,
                            TubeBucklingStress = calcCase.sigma_t_min == null ? null : (double?)Math.Abs((double)calcCase.sigma_t_min),
                            TubeBucklingStressAllowed = calcCase.sigma_t_min_allowed,
                            IsTubeBucklingStressOK = calcCase.IsSigma_t_min_OK,

                            ShellAxialMembraneStress = calcCase.sigma_s_m,
                            ShellAxialMembraneStressAllowed = calcCase.sigma_s_m_allowed,
                            IsShellAxialMembraneStressOK = calcCase.IsSigma_s_m_OK,
                            ShellAxialBucklingStress = null,
                            ShellAxialBucklingStressAllowed = null,
                            IsShellAxialBuclingStressOK = true,
                            ShellTotalAxialStress = calcCase.sigma_s,
                            ShellTotalAxialStressAllowed = calcCase.sigma_s_allowed,
                            IsShellTotalAxialStressOK = calcCase.IsSigma_s_OK,
                            ChannelTotalAxialStress = calcCase.sigma_c,
                            ChannelTotalAxialStressAllowed = calcCase.sigma_c_allowed,
                            IsChannelTotalAxialStressOK = calcCase.IsSigma_c_OK,
                            TubeJointLoad = calcCase.Wt,
                            TubeJointLoadAllowed = calcCase.Lmax,
                            IsTubeJointLoadOK = calcCase.IsTubeJointLoad_OK
                        }
                     );
                }

                // Rear cases are appended after all front cases and tagged " - floating". This
                // loop reads the rear calc whenever a front floating calc exists, and both are set
                // together in MapTubesheetCodeCalcsInput.
                foreach (FloatingTubesheetCalcCase calcCase in shellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet.TubesheetCalcCases)
                {
                    shellTubeViewModel.TubesheetCodeCalcViewModel?.TubesheetCalcCases?.Add(
                        new TubesheetCodeCalcCaseViewModel()
                        {
                            Name = $"{calcCase.Name} {calcCase.LoadingCase}, {(calcCase.IsCorrodded ? "corr" : "new")} - floating",
                            LoadingCase = calcCase.LoadingCase,
                            TubeSidePressure = (double)calcCase.Pt,
                            ShellSidePressure = (double)calcCase.Ps,
                            TubesheetBendingStress = calcCase.sigma_max,
                            TubesheetBendingStressAllowed = calcCase.sigma_allowed,
                            IsBendingStressOK = calcCase.IsSigmaOK,
                            TubeStress = null,
                            TubeStressAllowed = null,
                            IsTubeTensionOK = true,
                            TubeBucklingStress = null,
                            TubeBucklingStressAllowed = null,
                            IsTubeBucklingStressOK = true,

                            ShellAxialMembraneStress = null,
                            ShellAxialMembraneStressAllowed = null,
                            IsShellAxialMembraneStressOK = true,
                            ShellAxialBucklingStress = null,
                            ShellAxialBucklingStressAllowed = null,
                            IsShellAxialBuclingStressOK = true,
                            ShellTotalAxialStress = null,
                            ShellTotalAxialStressAllowed = null,
                            IsShellTotalAxialStressOK = true,
                            ChannelTotalAxialStress = calcCase.sigma_c,
                            ChannelTotalAxialStressAllowed = calcCase.sigma_c_allowed,
                            IsChannelTotalAxialStressOK = calcCase.IsSigma_c_OK,
                            TubeJointLoad = null,
                            TubeJointLoadAllowed = null,
                            IsTubeJointLoadOK = true
                        }
                     );
                }
            }

        }
    }
}
