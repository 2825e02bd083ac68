using System.IO;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class OptimizerProjectTests
    {
        /// <summary>009's COM class as a COM caller uses it (ReadmeExample): the licence state, then values of a saved .eo project.</summary>
        [Fact]
        public void OptimizerProjectReadsValuesFromASavedProject()
        {
            var fileName = ProjectFileTests.SaveSampleProject("com-read.eo");
            var output = new StringWriter();

            ReadmeExample.Run(fileName, output);

            var lines = output.ToString().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("licensed: False (License for ValmeDor is not available.", lines[0]);
            Assert.Equal("E-101", lines[1].Trim());
            Assert.Equal("ShellTube", lines[2].Trim());
            Assert.Equal("25", lines[3].Trim());

            var project = new OptimizerProject();
            project.LoadEOfile(fileName);
            Assert.Equal("A-201", project.GetValueFromEntity("ExchCollectionViewModel[1]", "ItemNo"));
            Assert.NotEmpty(project.GetAllDataFields());
        }
    }
}
