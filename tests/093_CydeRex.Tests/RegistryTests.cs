using System;
using System.IO;
using System.Linq;
using WELVANIX.UI;
using Xunit;

// WinForms under Mono runs one test at a time: forms made on several threads at once crash the test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// CS.exe stops at App.Init's ServiceStack licence; behind it, in the same domain, the login
    /// form registers the plug-ins of the instance type as it does before a login.
    /// </summary>
    public class RegistryTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static void Register()
        {
            new LoginForm(null).Dispose();
            foreach (var m in UIController.RegisteredPluginModules.Values.Where(x => x.ModuleType.Assembly.GetName().Name == "CydeRex.UI"))
                Console.WriteLine($"registered {m.StartArgsType.Name}: {m.ModuleType.FullName} '{m.Caption}' {m.SecurityRole} image={(m.SmallImage != null)}");
        }

        [Fact]
        public void TheShellsRegistryLoadsTheScreensAssembly()
        {
            var output = ProgramRunner.RunBehindStart(Exe, Register, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            // The security module, the one screen of the infrastructure, with its caption, role and image.
            Assert.Contains("registered SecurityModuleArgs: WELVANIX.UI.SecurityModule 'Security' Admin image=True", output);
        }
    }
}
