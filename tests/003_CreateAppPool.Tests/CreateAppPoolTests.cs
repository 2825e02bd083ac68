using System.IO;
using Xunit;

namespace CreateAppPool.Tests
{
    public class CreateAppPoolTests
    {
        static readonly string Exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CreateAppPool.exe");

        [Fact]
        public void MissingOrEmptyNamePrintsUsageAndExits()
        {
            const string usage = "Specify appPoolName as only command line param";
            Assert.Equal(usage, ProgramRunner.Run(Exe).Trim());
            Assert.Equal(usage, ProgramRunner.Run(Exe, "").Trim());
        }
    }
}
