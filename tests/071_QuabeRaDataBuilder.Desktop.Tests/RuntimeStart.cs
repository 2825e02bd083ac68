using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brirera.Desktop;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Desktop.Tests
{
    /// <summary>
    /// Runs in a process of its own, beside Desktop.exe: writes what the designer hands the runtime
    /// (a brand with an activation serial and the testing database with a designed form), starts
    /// the runtime as Desktop.exe does, declines the brand's registration, and then goes on behind
    /// that stop: the application's setup compiles the designed classes and the form of one is
    /// shown. What happens is printed for the test.
    /// </summary>
    public static class RuntimeStart
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string folder = args[0];
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            string brandFolder = Directory.CreateDirectory(Path.Combine(folder, "brand")).FullName;
            string testingPath = Path.Combine(folder, "testing", "TSbuilder.brirera");
            Directory.CreateDirectory(Path.GetDirectoryName(testingPath));
            Program.MapClasses();

            var config = TypeRepository.GetItem<ISoftwareConfiguration>(testingPath);
            TypeRepository.GetItem<IConnectionManager>().SetConnection(brandFolder, config.BrandDatabaseName, string.Empty, config.Profile, true);
            using (var session = new UnitOfWork())
            {
                new BrandSoftwareObject(session) { Name = "Sales", SoftwareTitle = "Sales Desk", ActivationSerial = "SALES-1" }.Save();
                session.CommitChanges();
            }
            DefaultConnectionManager.Instance.SetDefaultConnection(testingPath, true, config.Profile);
            var software = TypeRepository.GetItem<ISoftware>().Software;
            var form = new FormObject(software.Session) { Name = "Sales Order", Caption = "Sales Orders", FormType = FormObjectType.Grid, NavigationCategory = "Sales" };
            form.Properties.Add(new FormPropertyObject(software.Session) { PropertyName = "Order Number", PropertyCaption = "Order No.", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
            software.Forms.Add(form);
            ((UnitOfWork)software.Session).CommitChanges();

            // The registration dialog is cancelled.
            new Thread(() =>
            {
                while (true)
                {
                    foreach (var trial in Application.OpenForms.OfType<TrialForm>().Where(f => f.IsHandleCreated && f.Visible).ToList())
                    {
                        Console.WriteLine("registration asked: " + trial.Text);
                        trial.BeginInvoke(new Action(() => trial.DialogResult = DialogResult.Cancel));
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
            int exitCode = Program.Main(new[] { brandFolder, testingPath, "brand-1" });
            Console.WriteLine("start ended: " + exitCode);

            var application = DesktopApplication.Instance;
            application.SetupApplication();
            Console.WriteLine("title: " + application.Title);
            var type = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            var order = application.ShowDetailView(type);
            Application.DoEvents();
            var shown = application.ShowViewStrategy.Forms.Single();
            var grid = shown.Controls.OfType<PropertyGrid>().Single();
            Console.WriteLine("shown: " + grid.SelectedObject.GetType().FullName + (grid.SelectedObject == order ? " (the new object)" : ""));
            Console.WriteLine("members: " + string.Join(", ", TypeDescriptor(order)));
            shown.Close();
            return 0;
        }

        private static string[] TypeDescriptor(object obj)
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(obj).Cast<System.ComponentModel.PropertyDescriptor>()
                .Where(p => p.ComponentType == obj.GetType()).Select(p => p.Name).ToArray();
        }
    }
}
