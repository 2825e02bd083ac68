using System.IO;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    public class ReadmeExampleTests
    {
        /// <summary>
        /// The HASP stand-in finds no key, so the licence check adds its warning and the totals
        /// of every kind are withheld.
        /// </summary>
        [Fact]
        public void ReadmeExampleRunsAllThreeKinds()
        {
            var output = new StringWriter();
            ReadmeExample.Run(output);
            string text = output.ToString();

            Assert.Contains("Shell and Tube: total none, purchase none", text);
            Assert.Contains("Air Cooler: total none, purchase none", text);
            Assert.Contains("Pressure Vessel: total none, purchase none", text);
            Assert.Contains("License for ValmeDor is missing.  Reconnect the HASP device if it has been disconnected..", text);
        }
    }
}
