using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using QuabeRa.Import.Controllers;
using Xunit;

namespace QuabeRa.Import.Tests
{
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        public string Name { get => GetPropertyValue<string>(nameof(Name)); set => SetPropertyValue(nameof(Name), value); }

        [Custom("Caption", "Town")]
        public string City { get => GetPropertyValue<string>(nameof(City)); set => SetPropertyValue(nameof(City), value); }

        [Browsable(false)]
        public string Notes { get => GetPropertyValue<string>(nameof(Notes)); set => SetPropertyValue(nameof(Notes), value); }

        public byte[] Photo { get => GetPropertyValue<byte[]>(nameof(Photo)); set => SetPropertyValue(nameof(Photo), value); }
    }

    public class ImportWizardTests
    {
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) yield return inner;
            }
        }

        /// <summary>Runs "Import..." on a list of customers and hands the import wizard, once it shows, to look.</summary>
        private static void OnImportWizard(Action<frmImport> look)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
                    application.Modules.Add(new ImportModule());
                    application.Setup();
                    IObjectSpace objectSpace = application.CreateObjectSpace();
                    Window window = application.CreateWindow(TemplateContext.View, null, true);
                    window.SetView(application.CreateListView(objectSpace, typeof(Customer), true));

                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        var wizard = Application.OpenForms.OfType<frmImport>().FirstOrDefault();
                        if (wizard == null) return;
                        timer.Stop();
                        try { look(wizard); } finally { wizard.Close(); }
                    };
                    timer.Start();
                    window.GetController<ImportController>().Actions.OfType<SimpleAction>().Single(a => a.Id == "ImportAction").DoExecute();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the wizard did not close");
            Assert.Null(error);
        }

        /// <summary>
        /// "Import..." on a list of customers opens the import wizard with one column-chooser row for each member a
        /// file column can fill, under its caption: no key, hidden or binary member.
        /// </summary>
        [Fact]
        public void TheImportWizardOffersARowForEachMemberAFileColumnCanFill()
        {
            List<string> rows = null;
            OnImportWizard(wizard =>
            {
                var chooser = All(wizard).OfType<VGridControl>().Single();
                rows = Enumerable.Range(0, chooser.Rows.Count).Select(i => chooser.Rows[i].Properties.Caption).ToList();
            });
            Assert.Equal(new[] { "Name", "Town" }, rows);
        }

        /// <summary>
        /// Next on the welcome page, a file of customers chosen, and Next again bring the wizard to its column chooser,
        /// shown over the page at no less than its designed 635 x 333, where the file column chosen in a member's row
        /// becomes the row's value that the import reads.
        /// </summary>
        [Fact]
        public void NextStepsFromTheWelcomePageOverTheChosenFileToTheColumnChooser()
        {
            var file = Path.Combine(Path.GetTempPath(), "057-customers.csv");
            File.WriteAllText(file, "Name,City,Phone\r\nAda Lane,Leeds,0113 496 0000\r\nBo Kerr,York,01904 496 000\r\n");
            bool shown = false, welcomeShown = false;
            int width = 0, height = 0;
            object chosen = null;
            OnImportWizard(wizard =>
            {
                var next = All(wizard).OfType<Button>().Single(b => b.Text == "Next >");
                welcomeShown = All(wizard).OfType<WelcomeWizardPage>().Single().Visible;
                next.PerformClick();
                // As the open dialog hands the file in; its columns are listed as the CSV reader lists them (097's
                // client test chooses the file in the dialog).
                All(wizard).OfType<ButtonEdit>().Single().Text = file;
                var chooser = All(wizard).OfType<VGridControl>().Single();
                ((RepositoryItemComboBox)chooser.Rows[0].Properties.RowEdit).Items.AddRange(File.ReadLines(file).First().Split(','));
                next.PerformClick();
                shown = chooser.Visible;
                width = chooser.Width;
                height = chooser.Height;
                chooser.FocusedRow = chooser.Rows[1];
                chooser.ShowEditor();
                chooser.Controls.OfType<ComboBox>().Single().SelectedItem = "City";
                chooser.CloseEditor();
                chosen = chooser.Rows[1].Properties.Value;
            });
            Assert.True(welcomeShown);
            Assert.True(shown, "the column chooser is not the page shown");
            Assert.True(width >= 635 && height >= 333, $"the column chooser is laid out at {width} x {height}");
            Assert.Equal("City", chosen);
        }
    }
}
