using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brirera.Desktop;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.DataBuilder.Desktop.Tests
{
    /// <summary>
    /// The runtime of a designed application, as Desktop.exe starts it, behind the brand's licence
    /// check: the testing database that the designer leaves holds a designed form; the start
    /// compiles the designed classes and shows the form.
    /// </summary>
    public class DesktopStartTests
    {
        [Fact]
        public void BehindTheLicenceCheckTheStartCompilesTheDesignedFormAndShowsIt()
        {
            var folder = Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            var brandFolder = Directory.CreateDirectory(Path.Combine(folder, "brand")).FullName;
            Program.MapClasses();
            var config = TypeRepository.GetItem<ISoftwareConfiguration>(Path.Combine(folder, "testing.brirera"));
            config.Id = "tests";

            // The brand that the designer hands the runtime, in the brand folder.
            TypeRepository.GetItem<IConnectionManager>().SetConnection(brandFolder, config.BrandDatabaseName, string.Empty, config.Profile, true);
            using (var brandSession = new UnitOfWork())
            {
                new BrandSoftwareObject(brandSession) { Name = "Sales", SoftwareTitle = "Sales Desk" }.Save();
                brandSession.CommitChanges();
            }

            var application = (DesktopApplication)TypeRepository.GetItem<IDataApplication>();
            application.BrandFolder = brandFolder;
            application.OpenDatabases(config);

            // The designer's work in the testing database: a software with one form.
            var software = TypeRepository.GetItem<ISoftware>().Software;
            var session = software.Session;
            var form = new FormObject(session) { Name = "Sales Order", Caption = "Sales Orders", FormType = FormObjectType.Grid, NavigationCategory = "Sales" };
            form.Properties.Add(new FormPropertyObject(session) { PropertyName = "Order Number", PropertyCaption = "Order No.", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
            software.Forms.Add(form);
            ((UnitOfWork)session).CommitChanges();

            application.SetupApplication();

            var type = TypeRepository.GetItem<ISoftware>().ClassAssembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            var order = application.ShowDetailView(type);
            Application.DoEvents();
            var shown = application.ShowViewStrategy.Forms.Single();
            Assert.Same(order, shown.Controls.OfType<PropertyGrid>().Single().SelectedObject);
            shown.Close();
        }
    }
}
