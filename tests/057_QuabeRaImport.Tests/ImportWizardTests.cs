using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid;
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

        /// <summary>
        /// "Import..." on a list of customers opens the import wizard with one column-chooser row for each member a
        /// file column can fill, under its caption: no key, hidden or binary member.
        /// </summary>
        [Fact]
        public void TheImportWizardOffersARowForEachMemberAFileColumnCanFill()
        {
            List<string> rows = null;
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
                        var chooser = All(wizard).OfType<VGridControl>().Single();
                        rows = Enumerable.Range(0, chooser.Rows.Count).Select(i => chooser.Rows[i].Properties.Caption).ToList();
                        wizard.Close();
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
            Assert.Equal(new[] { "Name", "Town" }, rows);
        }
    }
}
