using System;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Code calculations checked against cases worked by hand from the formulas they follow.
    /// </summary>
    public class CodeCalcTests
    {
        private static readonly Lazy<ShellTube> Calculated = new Lazy<ShellTube>(() =>
        {
            var shellTube = ReadmeExample.BuildShellTube();
            BehindLicenceCheck.Run(shellTube);
            return shellTube;
        });

        /// <summary>
        /// ASME VIII-1 Appendix 2 (2025) for the shell-to-tubesheet weld neck flange: K = A/B,
        /// Y = (0.66845 + 5.7169 K² log K / (K² - 1)) / (K - 1), and the hub, radial and
        /// tangential stresses from the operating moment, each within its allowable.
        /// </summary>
        [Fact]
        public void App2FlangeFollowsAppendix2()
        {
            var flange = Calculated.Value.Parts.OfType<Flange>().Single(x => x.Name == "Shell to tubesheet flange");
            var calc = flange.CodeCalc;
            var shape = calc.ShapeConstants;

            double k = flange.OutsideDiameter.Value / flange.B_Cor.Value;
            double y = (0.66845 + 5.7169 * k * k * Math.Log10(k) / (k * k - 1)) / (k - 1);
            Assert.Equal(k, shape.K.Value, 9);
            Assert.Equal(y, shape.Y.Value, 9);
            // 24.25 in corroded bore in a 28.875 in flange: K = 1.19072, Y = 11.216.
            Assert.Equal(11.216, shape.Y.Value, 3);

            double t = flange.Thickness.Value, b = flange.B_Cor.Value, mo = calc.Mo.Value, l = shape.L.Value;
            double sh = shape.f.Value * mo / (l * flange.g1Cor.Value * flange.g1Cor.Value * b);
            double sr = (1.33 * t * shape.e.Value + 1) * mo / (l * t * t * b);
            double st = y * mo / (t * t * b) - shape.Z.Value * sr;
            Assert.Equal(sh, calc.SHo.Value, 6);
            Assert.Equal(sr, calc.SRo.Value, 6);
            Assert.Equal(st, calc.STo.Value, 6);
            Assert.True(calc.SHo <= 1.5 * calc.Sfo);
            Assert.True(calc.SRo <= calc.Sfo && calc.STo <= calc.Sfo);
        }

        /// <summary>
        /// UHX-11.5.1 ligament efficiency μ = (p - dt)/p: 0.75 in tubes on a 0.9375 in pitch give
        /// 0.2. The front tubesheet is at least as thick as UHX requires and as TEMA RCB-7.11
        /// requires for expanded class R joints: 0.75 + 0.125 + 0.125 + 3/16 groove = 1.1875 in.
        /// </summary>
        [Fact]
        public void FloatingTubesheetFollowsUhx()
        {
            var shellTube = Calculated.Value;
            var uhx = shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;

            Assert.Equal(0.2, uhx.u.Value, 9);
            Assert.Equal(1.1875, shellTube.Bundle.FrontTubesheet.ThicknessTema.Value, 9);
            Assert.True(shellTube.Bundle.FrontTubesheet.Thickness >= uhx.h);
            Assert.True(shellTube.Bundle.FrontTubesheet.Thickness >= 1.1875);
            Assert.Equal(shellTube.Bundle.FrontTubesheet.Thickness, shellTube.Bundle.RearTubesheet.Thickness);
        }

        /// <summary>
        /// UG-28 for a long cylinder, Do = 25, t = 0.25, L/Do = 50, SA-516-70 at 300 °F (chart
        /// CS-2, E = 29.0e6): A = 1.1/(Do/t)² = 1.1e-4 on the elastic line, B = A·E/2 = 1595 psi,
        /// Pa = 4B/(3·Do/t) = 21.27 psi.
        /// </summary>
        [Fact]
        public void ExternalPressureFollowsUg28()
        {
            var calc = new ExternalPressureCodeCalc
            {
                Part = new Cylinder { Name = "Test cylinder" },
                CodeMaterial = RefData.CodeMaterials[8407],
                Do = 25,
                t = 0.25,
                L = 50 * 25,
                Temperature = 300
            };
            calc.RunCalcs();

            Assert.Equal(1.1e-4, calc.A.Value, 9);
            Assert.Equal(1595, calc.B.Value, 1);
            Assert.Equal(21.267, calc.Pa.Value, 2);
        }

        /// <summary>
        /// UG-37 for the 6 NPS shell inlet on the 24 in shell, P = 150 psig, S = 20 ksi, E = 1,
        /// corroded bore 24.25 in: tr = P·R/(S·E - 0.6P) = 150 × 12.125 / 19910 = 0.09135 in, and
        /// A = d·tr·F + 2·tn·tr·F·(1 - fr1).
        /// </summary>
        [Fact]
        public void NozzleReinforcementFollowsUg37()
        {
            var nozzle = Calculated.Value.ShellAssembly.Nozzles.Single(x => x.Mark == "S1");
            var calc = nozzle.NozzleReinforcementCodeCalc;

            Assert.Equal(150 * 12.125 / 19910, calc.tr.Value, 6);
            double required = calc.d.Value * calc.tr.Value * calc.F.Value + 2 * calc.tn.Value * calc.tr.Value * calc.F.Value * (1 - calc.fr1.Value);
            Assert.Equal(required, calc.A_req.Value, 9);
        }

        /// <summary>
        /// Appendix 13 header box with two partition plates (4 passes over 4 rows, three vertical
        /// spans h): the pressure on the tubesheet and plugsheet over the three spans, 3·P·h per
        /// unit length, is carried by the top and bottom plates, 2·t1·Sm, and the two partitions,
        /// 2·t3·E·Sm_stay.
        /// </summary>
        [Fact]
        public void App13HeaderWithThreeSpansCarriesThePressureLoad()
        {
            var airCooler = ReadmeExample.BuildAirCooler();
            airCooler.Bundle.Tubepasses = 4;
            BehindLicenceCheck.Run(airCooler);

            var calc = airCooler.Bundle.Headers.Single(x => x.VerticalSpanCount == 3).HotCorrodedHeaderCodeCalc;
            double carried = 2 * calc.t1.Value * calc.Sm_short_plate.Value + 2 * calc.t3.Value * calc.E_stiff * calc.Sm_stay_plate.Value;
            Assert.Equal(3 * calc.P.Value * calc.h.Value, carried, 6);
        }

        /// <summary>
        /// UHX-13.5.1 and UHX-14.5.1: the corroded shell thickness ts loses the shell corrosion
        /// allowance (0.125 in) and the channel thickness tc the channel allowance (0.0625 in),
        /// for a fixed tubesheet and for the stationary tubesheet of a floating head.
        /// </summary>
        [Fact]
        public void TubesheetCasesCorrodeShellAndChannelByTheirOwnAllowance()
        {
            var fixedTubesheet = ReadmeExample.BuildShellTube();
            fixedTubesheet.TemaFront = TemaFrontType.B;
            fixedTubesheet.TemaRear = TemaRearType.M;
            fixedTubesheet.ChannelAssembly.CorrosionAllowance = 0.0625;
            BehindLicenceCheck.Run(fixedTubesheet);
            var floatingHead = ReadmeExample.BuildShellTube();
            floatingHead.ChannelAssembly.CorrosionAllowance = 0.0625;
            BehindLicenceCheck.Run(floatingHead);

            var fixedCalc = fixedTubesheet.Bundle.FixedTubesheetCodeCalc;
            var floatingCalc = floatingHead.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;
            Assert.Contains(fixedCalc.TubesheetCalcCases, x => x.IsCorrodded);
            Assert.Contains(floatingCalc.TubesheetCalcCases, x => x.IsCorrodded);
            Assert.All(fixedCalc.TubesheetCalcCases.Where(x => x.IsCorrodded), x => Assert.Equal(fixedCalc.ts.Value - 0.125, x.ts.Value, 9));
            Assert.All(fixedCalc.TubesheetCalcCases.Where(x => x.IsCorrodded), x => Assert.Equal(fixedCalc.tc.Value - 0.0625, x.tc.Value, 9));
            Assert.All(floatingCalc.TubesheetCalcCases.Where(x => x.IsCorrodded), x => Assert.Equal(floatingCalc.ts.Value - 0.125, x.ts.Value, 9));
            Assert.All(floatingCalc.TubesheetCalcCases.Where(x => x.IsCorrodded), x => Assert.Equal(floatingCalc.tc.Value - 0.0625, x.tc.Value, 9));
        }

        /// <summary>
        /// UHX-13.5 for a fixed tubesheet: the shell's axial membrane stress is checked against its
        /// own allowable (Ss·Es_w when not operating), not the larger total-stress allowable. With
        /// a shell joint efficiency of 0.1 the membrane allowable is 2000 psi.
        /// </summary>
        [Fact]
        public void FixedTubesheetShellMembraneStressIsCheckedAgainstItsOwnAllowable()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.TemaFront = TemaFrontType.B;
            shellTube.TemaRear = TemaRearType.M;
            shellTube.Bundle.FixedTubesheetCodeCalc = new FixedTubesheetCodeCalc { Es_w_Input = 0.1 };
            BehindLicenceCheck.Run(shellTube);

            var cases = shellTube.Bundle.FixedTubesheetCodeCalc.TubesheetCalcCases;
            Assert.Contains(cases, x => Math.Abs(x.sigma_s_m.Value) > x.sigma_s_m_allowed);
            Assert.All(cases, x => Assert.Equal(Math.Abs(x.sigma_s_m.Value) <= x.sigma_s_m_allowed, x.IsSigma_s_m_OK));
        }

        /// <summary>
        /// The standard longitudinal stress set checks each combination once, and internal
        /// pressure with seismic bending in new condition is one of them.
        /// </summary>
        [Fact]
        public void DefaultLongitudinalLoadCasesAreEachCheckedOnce()
        {
            var cases = LongitudinalStressLoadCase.GetDefaultLoadCases();

            var keys = cases.Select(x => (x.PressureLoadType, x.LiquidLoadType, x.WindLoadType, x.SeismicLoadType, x.IsCorroded)).ToList();
            Assert.Equal(keys.Count, keys.Distinct().Count());
            Assert.Contains(cases, x => x.PressureLoadType == PressureLoadTypes.InternalPressure && x.LiquidLoadType == WeightLoadTypes.Operating
                                        && x.SeismicLoadType == LoadTypes.BendingAndVerticalForce && !x.IsCorroded);
        }

        /// <summary>
        /// TEMA RCB-7.21 for 1 in tubes: standard fit hole 1.012 in, close fit 1.010 in.
        /// </summary>
        [Fact]
        public void TubesheetHoleFollowsRcb721()
        {
            Assert.Equal(1.012, Tema.TubesheetHoleDiameter(1.0, true), 9);
            Assert.Equal(1.010, Tema.TubesheetHoleDiameter(1.0, false), 9);
        }

        /// <summary>
        /// TEMA minimum baffle thickness for a class C 24 in shell without API 660: 1/8 in for
        /// baffles 12 in apart (class R takes 3/16 in); over 60 in apart no thinner than the 3/8 in
        /// of 48 to 60 in, 1/2 in as in class R.
        /// </summary>
        [Fact]
        public void ClassCBafflesTakeTheClassCAndBMinimumThickness()
        {
            double BaffleThickness(double centralSpacing)
            {
                var shellTube = ReadmeExample.BuildShellTube();
                shellTube.TemaClass = TemaClass.C;
                shellTube.Api660Requirement = Api660Requirement.No;
                shellTube.Bundle.TransverseBaffles.CentralSpacingInput = centralSpacing;
                BehindLicenceCheck.Run(shellTube);
                return shellTube.Bundle.TransverseBaffles.ThicknessCalc.Value;
            }

            Assert.Equal(0.125, BaffleThickness(12), 9);
            Assert.Equal(0.5, BaffleThickness(72), 9);
        }

        /// <summary>
        /// Calculating a vertical vessel again leaves one longitudinal stress result per location
        /// in each load case.
        /// </summary>
        [Fact]
        public void RecalculatedVerticalVesselKeepsOneResultPerLocation()
        {
            var vessel = ReadmeExample.BuildVessel();
            vessel.IsOrientationHorizontal = false;
            BehindLicenceCheck.Run(vessel);
            BehindLicenceCheck.Run(vessel);

            var analysis = vessel.Assembly.LongitudinalStressAnalysis;
            Assert.NotEmpty(analysis.LoadCases);
            Assert.All(analysis.LoadCases, x => Assert.Equal(analysis.LongitudinalStressLocations.Count, x.Results.Count));
        }
    }
}
