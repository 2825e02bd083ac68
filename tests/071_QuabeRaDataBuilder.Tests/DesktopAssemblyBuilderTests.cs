using System;
using System.IO;
using Brirera.Desktop.Builder;
using QuabeRa.Core.BusinessObjects;
using Xunit;

namespace QuabeRa.DataBuilder.Tests
{
    public class DesktopAssemblyBuilderTests
    {
        [Fact]
        public void BuildingIntoAGivenFolderKeepsTheFilesAlreadyThere()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "assembly-build-" + Guid.NewGuid().ToString("N"))).FullName;
            string kept = Path.Combine(folder, "notes.txt");
            File.WriteAllText(kept, "kept");

            // Whether the compile of an empty software succeeds is not what is checked here.
            Record.Exception(() => new DesktopAssemblyBuilder(new SoftwareObject(), folder).BuildAssembly());

            Assert.True(File.Exists(kept));
        }
    }
}
