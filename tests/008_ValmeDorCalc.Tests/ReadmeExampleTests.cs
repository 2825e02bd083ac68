using System.IO;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    public class ReadmeExampleTests
    {
        [Fact]
        public void ReadmeExampleRunsAllThreeKinds()
        {
            var output = new StringWriter();
            ReadmeExample.Run(output);
            string text = output.ToString();

            Assert.Contains("Shell and Tube: total", text);
            Assert.Contains("Air Cooler: total", text);
            Assert.Contains("Pressure Vessel: total", text);
            Assert.Contains("License for ValmeDor is missing", text);
        }
    }
}
