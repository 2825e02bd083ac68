using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brirera;
using Brirera.Desktop.Builder;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Tests
{
    /// <summary>
    /// Runs in a process of its own, beside Desktop.exe: the designer's classes and database as BRIRERA.exe starts them
    /// (behind its licence check), a brand project in the designer's database, and the project list's Run on it. What the
    /// run was given is printed for the test. With "build", the runtime's classes instead, and an assembly built for a
    /// software that is not the registered one (Build).
    /// </summary>
    public static class DesignerRun
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", args[0]);
            if (args.Length > 1)
                return Build(args[0]);
            Program.MapClasses();
            var config = TypeRepository.GetItem<ISoftwareConfiguration>();
            BrireraApplication.Instance.OpenDatabase(config);
            BrireraApplication.Instance.SetupApplication();

            var session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            var brand = new BrandSoftwareObject(((IXpoSession)session).Session) { Name = "Sales Desk", SoftwareTitle = "Sales Desk" };
            session.Save();
            string key = brand.GetKey().ToString();
            using (var form = new MainProjectForm(string.Empty, string.Empty))
            {
                new BrandProjectListViewModel(form) { SelectedItem = brand }.Run();
            }

            Console.WriteLine("program: " + Path.Combine(Application.StartupPath, "Desktop.exe"));
            Console.WriteLine("brand database: " + config.StorageDirectory(key));
            Console.WriteLine("brand database name: " + config.BrandDatabaseName);
            Console.WriteLine("testing database: " + Path.Combine(config.TestingPath(key), config.DatabaseName));
            Console.WriteLine("key: " + key);
            return 0;
        }

        /// <summary>The registered software holds the form Gadget, the given one, of a session of its own, Widget.</summary>
        private static int Build(string folder)
        {
            Brirera.Desktop.Program.MapClasses();
            string database = Path.Combine(folder, "TSbuilder.brirera");
            DefaultConnectionManager.Instance.SetDefaultConnection(database, true, TypeRepository.GetItem<ISoftwareConfiguration>(database).Profile);
            var registered = TypeRepository.GetItem<ISoftware>().Software;
            registered.Forms.Add(new FormObject(registered.Session) { Name = "Gadget", Caption = "Gadget", FormType = FormObjectType.Grid });
            var session = new XpoUnitOfWork();
            var software = new SoftwareObject(session);
            software.Forms.Add(new FormObject(session) { Name = "Widget", Caption = "Widget", FormType = FormObjectType.Grid });
            var classes = new DesktopAssemblyBuilder(software, Path.Combine(folder, "build")).BuildAssembly();
            Console.WriteLine("built: " + string.Join(", ", classes.GetExportedTypes().Select(t => t.Name)));
            return 0;
        }
    }
}
