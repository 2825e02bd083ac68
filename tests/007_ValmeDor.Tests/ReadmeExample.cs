using System.IO;

namespace ValmeDor.Tests
{
    /// <summary>The README's example of 009: what a COM caller does with ValmeDor.OptimizerProject.</summary>
    internal static class ReadmeExample
    {
        internal static void Run(string projectFile, TextWriter output)
        {
            // 009: create the COM class, ask for the licence state, load a saved project and read values from it.
            var project = new OptimizerProject();
            project.CheckLicense();
            output.WriteLine($"licensed: {project.IsLicensed} ({project.LicenseMessage?.Split('\n')[0]})");
            project.LoadEOfile(projectFile);
            output.WriteLine(project.GetValueFromEntity("ExchCollectionViewModel[0]", "ItemNo"));
            output.WriteLine(project.GetValueFromEntity("ExchCollectionViewModel[0]", "Type"));
            output.WriteLine(project.QueryValueFromCollection("ShellDiam", "ExchCollectionViewModel", "ItemNo", "E-101"));
        }
    }
}
