using ValmeDor.Calc.Enums;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// The shell expansion joint choices read back as the one chosen.
    /// </summary>
    public class ShellExpansionJointTypeTests
    {
        [Fact]
        public void NoneAndProgramReadBackApart()
        {
            Assert.NotEqual(ShellExpansionJointType.Program, ShellExpansionJointType.None);
            Assert.Equal("Program", ShellExpansionJointType.Program.Description());
            Assert.Equal("None", ShellExpansionJointType.None.Description());
        }
    }
}
