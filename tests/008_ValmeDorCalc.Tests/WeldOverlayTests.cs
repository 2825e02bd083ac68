using System.Linq;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.ShellTubeParts;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Weld overlays that the estimate lays on the overlaid parts of an exchanger.
    /// </summary>
    public class WeldOverlayTests
    {
        [Fact]
        public void FlatCoverOverlayTakesTheRecessDiameter()
        {
            // The README's exchanger, its channel weld overlaid: the A front's flat cover gets an overlay.
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.ChannelAssembly.Lining.Material = Material.GetDefaultCarbonSteel();
            shellTube.ChannelAssembly.Lining.IsTypeWeldOverlayHold = true;
            BehindLicenceCheck.Run(shellTube);

            var overlay = shellTube.WeldOverlays.First(x => x.Type == WeldOverlayEntityTypes.FlatCoverOverlay);
            var cover = (FlatCoverPlate)overlay.Parts.Single();
            // The overlay covers the recess disc: its diameter is the one its surface area is taken from.
            Assert.Equal(cover.RecessDiamHigh, overlay.Diameter);
            Assert.Equal(System.Math.PI / 4 * overlay.Diameter * overlay.Diameter, overlay.SurfaceArea);
        }

        [Fact]
        public void CladShellSeamOverlayTakesTheTypeOfTheSeamItCovers()
        {
            // The README's exchanger with a clad shell: its seams are stripped back and overlaid.
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.ShellAssembly.Lining.Material = Material.GetDefaultCarbonSteel();
            BehindLicenceCheck.Run(shellTube);

            var seamOverlays = shellTube.WeldOverlays
                .Where(x => x.Type == WeldOverlayEntityTypes.LongSeamOverlay || x.Type == WeldOverlayEntityTypes.GirthSeamOverlay).ToList();
            Assert.Contains(seamOverlays, x => x.Type == WeldOverlayEntityTypes.LongSeamOverlay);
            Assert.Contains(seamOverlays, x => x.Type == WeldOverlayEntityTypes.GirthSeamOverlay);
            // A long seam lies on one rolled part; a girth seam joins two parts.
            Assert.All(seamOverlays, x => Assert.Equal(
                x.Parts[1] == null ? WeldOverlayEntityTypes.LongSeamOverlay : WeldOverlayEntityTypes.GirthSeamOverlay, x.Type));
        }
    }
}
