using System;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Steps of the design that take their inputs from steps run before them: welds, forged
    /// nozzles, lug supports and the tubesheet code calcs.
    /// </summary>
    public class DesignStepTests
    {
        [Fact]
        public void WeldTakesItsProcessWhenTheSecondaryPartHasTheCostlierFiller()
        {
            // Fixed tubesheet: the shell is welded to the tubesheet, whose filler costs more.
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.TemaFront = TemaFrontType.B;
            shellTube.TemaRear = TemaRearType.M;
            shellTube.ShellAssembly.SeamWeldingProcessNumber = 2;
            var costlier = Material.GetDefaultCarbonSteel();
            costlier.WeldMaterialCost = 5;
            shellTube.Bundle.FrontTubesheet.Material = costlier;
            BehindLicenceCheck.Run(shellTube);

            var welds = shellTube.Welds.Where(x => x.SecondaryPart is TubeSheet && x.Part.PartAssembly == shellTube.ShellAssembly).ToList();
            Assert.NotEmpty(welds);
            Assert.All(welds, x => Assert.Equal(2, x.WeldingProcessNumber));
        }

        [Fact]
        public void FlangedAndFluedJointPiecesInTheShellCountOneEach()
        {
            // Fixed tubesheets with a flanged and flued expansion joint: the shell is split and the
            // joint's elements, two per convolution, are laid in its axial assembly one piece each.
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.TemaFront = TemaFrontType.B;
            shellTube.TemaRear = TemaRearType.M;
            shellTube.ShellAssembly.ShellExpansionJointType = ShellExpansionJointType.FlangedAndFlued;
            BehindLicenceCheck.Run(shellTube);

            var joint = shellTube.ShellAssembly.FlexibleShellElement;
            var pieces = shellTube.ShellAssembly.ShellAxialAssembly.OfType<FlexibleShellElements>().ToList();
            Assert.Equal(joint.Convolutions * 2, joint.PartCountPerExch);
            Assert.Equal(joint.Convolutions * 2, pieces.Count);
            Assert.All(pieces, x => Assert.Equal(1, x.PartCountPerExch));
        }

        [Fact]
        public void TubeWeldFilmCoversTheTubeCircumference()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            var weld = new TubeWelds { Part = shellTube.Bundle.Tubes, SecondaryPart = shellTube.Bundle.FrontTubesheet, OutsideDiameter = 1, Count = 10, RadiographyLevel = RadiographyLevel.Full };
            weld.CalcWeldProperties();
            Assert.Equal(Math.PI * 10, weld.XrayFilmTotalLength.Value, 6);
        }

        [Fact]
        public void ForgingIsAsThickAtTheFlangeAsItsBarrel()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            var nozzle = shellTube.ShellAssembly.Nozzles.First();
            nozzle.NozzleType = NozzleType.LongWeldNeck;
            BehindLicenceCheck.Run(shellTube);
            var forging = nozzle.NozzleForging;
            Assert.Equal(forging.Thickness, forging.ThicknessAtFlange);

            // The designer's next step when a long weld neck is not enough.
            nozzle.NozzleType = NozzleType.HeavyBarrel;
            forging.CalcDimensions(false);
            Assert.True(forging.Thickness > 0);
            Assert.Equal(forging.Thickness, forging.ThicknessAtFlange);
        }

        [Fact]
        public void LugsAreSizedForTheLoadOnEach()
        {
            // Two lugs under a 24 in vessel of 4000 lb carry 2000 lb each: the 2200 lb lug, 9 lb.
            var lug = new LugSupport { ParentCylinder = new Cylinder { OutsideDiameterHold = 24 }, VesselMaximumWeight = 4000 };
            lug.CalcWeight();
            Assert.Equal(2, lug.PartCountPerExch);
            Assert.Equal(9, lug.WeightFinishedSingle);
        }

        [Fact]
        public void RearTubesheetCalcClassifiesTheTubeJoint()
        {
            // The designer gives the rear floating tubesheet calc the front's minimum thickness.
            var shellTube = ReadmeExample.BuildShellTube();
            BehindLicenceCheck.Run(shellTube);
            var front = shellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;
            var rear = shellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet;
            Assert.NotNull(rear.h_min);
            Assert.Equal(front.ASMETubeJointType, rear.ASMETubeJointType);
        }
    }
}
