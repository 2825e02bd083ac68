using Xunit;

namespace ValmeDor.Calc.Tests
{
    public class LicenceCheckTests
    {
        /// <summary>
        /// The HASP stand-in finds no key, so the licence check adds its warning and the totals
        /// are withheld.
        /// </summary>
        [Fact]
        public void WithoutLicenceTheEstimateIsWithheld()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.RunCalculations();

            Assert.Contains("License for ValmeDor is missing.  Reconnect the HASP device if it has been disconnected..", shellTube.Messages.Warning);
            Assert.Null(shellTube.TotalCost);
            Assert.Null(shellTube.PurchasePriceTotal);
        }
    }
}
