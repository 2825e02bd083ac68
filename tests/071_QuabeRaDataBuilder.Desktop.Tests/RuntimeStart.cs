using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brirera.Desktop;
using DevExpress.Xpo;
using DevExpress.XtraGantt;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.BusinessObjects;
using QuabeRa.Gantt.Forms;
using QuabeRa.Gantt.Helper;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Desktop.Tests
{
    /// <summary>
    /// Runs in a process of its own, beside Desktop.exe: writes what the designer hands the runtime
    /// (a brand with an activation serial and the testing database with a designed form and enabled
    /// add-ons), starts the runtime as Desktop.exe does, declines the brand's registration, and then goes on behind
    /// that stop: the application's setup compiles the designed classes and the form of one is
    /// shown; then a Gantt project is filled on its form and read back. What happens is printed for the test.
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
            foreach (var addon in new[] { SoftwareComponent.Dashboards, SoftwareComponent.Kanban, SoftwareComponent.Gantt })
                software.Addons.Add(new SoftwareAddonObject(software.Session) { Addon = addon, IsEnabled = true });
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
            Console.WriteLine("modules: " + string.Join(", ", application.Modules.Select(m => m.GetType().FullName)));
            var type = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            var order = application.ShowDetailView(type);
            Application.DoEvents();
            var shown = application.ShowViewStrategy.Forms.Single();
            var grid = shown.Controls.OfType<PropertyGrid>().Single();
            Console.WriteLine("shown: " + grid.SelectedObject.GetType().FullName + (grid.SelectedObject == order ? " (the new object)" : ""));
            Console.WriteLine("members: " + string.Join(", ", TypeDescriptor(order)));
            shown.Close();

            // A Gantt project in the runtime's object space, opened with the Gantt module's helper: two tasks added
            // through the form's view model, a dependency drawn between them on its chart, saved by the view model.
            var objectSpace = application.CreateObjectSpace(typeof(GanttProjectObject));
            var project = objectSpace.CreateObject<MainGanttObject>();
            project.Name = "Release";
            GanttHelper.ShowDesigner(project, objectSpace, application);
            Application.DoEvents();
            var ganttForm = Application.OpenForms.OfType<GanttForm>().Single();
            var viewModel = (XafGanttViewModel)typeof(GanttForm).GetProperty("GanttViewModel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ganttForm);
            viewModel.AddTask();
            viewModel.AddTask();
            var tasks = ((IGanttProject)project).Tasks;
            tasks[0].Name = "Design";
            tasks[1].Name = "Build";
            ((IList)((GanttControl)viewModel.Control).DependencySource).Add(new GanttDependencyObject(project.Session) { Predecessor = tasks[0].ObjectId, Successor = tasks[1].ObjectId });
            viewModel.Save();
            ganttForm.Close();
            using (var stored = application.CreateObjectSpace(typeof(GanttProjectObject)))
            {
                var storedProject = stored.GetObjects(typeof(MainGanttObject)).Cast<IGanttProject>().Single();
                Func<string, string> taskName = id => storedProject.Tasks.Single(t => t.ObjectId == id).Name;
                Console.WriteLine("gantt stored: " + string.Join(", ", storedProject.Tasks.Select(t => t.Name)) + "; dependencies: "
                    + string.Join(", ", storedProject.Dependencies.Select(d => taskName(d.Predecessor) + " -> " + taskName(d.Successor))));
            }
            return 0;
        }

        private static string[] TypeDescriptor(object obj)
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(obj).Cast<System.ComponentModel.PropertyDescriptor>()
                .Where(p => p.ComponentType == obj.GetType()).Select(p => p.Name).ToArray();
        }
    }
}
