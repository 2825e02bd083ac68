using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using QuabeRa.ModuleBase.Factory;
using Xunit;

namespace QuabeRa.Dashboard.Tests
{
    public class ModuleLoadTests
    {
        /// <summary>
        /// The Dashboards module file, loaded as the runtime start loads an enabled add-on (074's
        /// ModuleFactory), gives its XAF module; set up in an application, it brings the dashboard
        /// definitions and the dashboards' list and detail controllers.
        /// </summary>
        [Fact]
        public void TheRuntimeLoadsTheDashboardsModuleWithItsControllers()
        {
            var factory = new ModuleFactory();
            string file = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(ModuleLoadTests).Assembly.CodeBase).LocalPath), "QuabeRa.Modules.Dashboards.dll");
            var application = new WinApplication();
            foreach (var type in factory.GetModuleTypes(factory.GetAssembly(file)))
                application.Modules.Add((DevExpress.ExpressApp.ModuleBase)System.Activator.CreateInstance(type));
            application.Setup();

            var module = application.Modules.Single(m => m.GetType().Name == "TigerDashboardsModule");
            Assert.Contains(module.AdditionalExportedTypes, t => t.Name == "DashboardDefinition");
            var controllers = application.CreateControllers().Select(c => c.GetType().Name).ToList();
            Assert.Contains("DashboardController", controllers);
            Assert.Contains("DashboardDetailController", controllers);
        }
    }
}
