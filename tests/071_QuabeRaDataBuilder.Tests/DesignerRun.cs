using System;
using System.IO;
using System.Windows.Forms;
using Brirera;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Tests
{
    /// <summary>
    /// Runs in a process of its own, beside Desktop.exe: the designer's classes and database as BRIRERA.exe starts them
    /// (behind its licence check), a brand project in the designer's database, and the project list's Run on it. What the
    /// run was given is printed for the test.
    /// </summary>
    public static class DesignerRun
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", args[0]);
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
    }
}
