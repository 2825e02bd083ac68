using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Data;
using QuabeRa.Data.Providers;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Controllers;
using QuabeRa.Spreadsheet.Forms;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Spreadsheet.Tests
{
    /// <summary>A record of the list.</summary>
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        private string name;
        public string Name
        {
            get => name;
            set => SetPropertyValue(nameof(Name), ref name, value);
        }
    }

    public class MergeApplication : XafApplication { }

    public class MailMergeTests
    {
        /// <summary>
        /// In a list of customers the "Spreadsheet Templates" action is offered once a template is
        /// stored for customers; with the template chosen in its dialog, the selected customer is
        /// merged into the template's workbook (a blank one for a template not yet designed), which
        /// is shown in its own window.
        /// </summary>
        [Theory]
        [InlineData(false, "Sheet1 ")]
        [InlineData(true, "Prices Acme")]
        public void TheSelectedRecordIsMergedAndTheWorkbookShown(bool designed, string expected)
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-spreadsheet-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "spreadsheet.cysalin"), true);
            Customer customer;
            using (var session = DefaultConnectionManager.Instance.GetSession())
            {
                var template = new SpreadsheetTemplateObject(session) { Name = "Price list", DataObject = typeof(Customer) };
                if (designed)
                {
                    var workbook = new DevExpress.Spreadsheet.Workbook();
                    workbook.Worksheets.Add("Prices").Cells["A1"].FormulaInvariant = "=FIELD(\"Name\")";
                    workbook.Worksheets.ActiveWorksheet = workbook.Worksheets["Prices"];
                    template.Content = workbook.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                }
                customer = new Customer(session) { Name = "Acme" };
                session.CommitChanges();
            }

            SimpleAction merge = null;
            string shown = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var objectSpace = new MainPersistentObjectSpace(XafTypesInfo.Instance, XpoTypesInfoHelper.GetXpoTypeInfoSource(), () => DefaultConnectionManager.Instance.GetSession());
                    var list = new DevExpress.ExpressApp.ListView("Customer_ListView", new CollectionSource(objectSpace, typeof(Customer)), typeof(Customer));
                    list.CurrentObject = objectSpace.GetObject(customer);
                    using (var controller = new RunSpreadsheetMailMergeController())
                    using (var frame = new Frame(new MergeApplication(), TemplateContext.View, new Controller[] { controller }))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        frame.SetView(list);
                        merge = controller.Actions.OfType<SimpleAction>().Single(a => a.Id == "RunSpreadsheetMailMergeAction");
                        timer.Tick += (s, e) =>
                        {
                            foreach (var templates in Application.OpenForms.OfType<TemplatesForm>().Where(f => f.Visible).ToList())
                            {
                                templates.Controls.OfType<DevExpress.XtraEditors.ListBoxControl>().Single().SelectedIndex = 0;
                                templates.DialogResult = DialogResult.OK;
                            }
                        };
                        timer.Start();
                        if (merge.Active) merge.DoExecute();
                        timer.Stop();
                    }
                    foreach (var window in Application.OpenForms.OfType<MainForm>().ToList())
                    {
                        if (window.Visible)
                        {
                            var sheet = window.Controls.OfType<SpreadsheetControl>().Single().ActiveWorksheet;
                            shown = sheet.Name + " " + sheet.Cells["A1"].DisplayText;
                        }
                        window.Close();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the template dialog was not answered");
            Assert.Null(error);
            Assert.True(merge.Active, "the action is not offered although a template is stored for the type");
            Assert.Equal(expected, shown);
        }

        private class Designer : QuabeRa.Core.Interfaces.IMergeDesigner
        {
            public object MergeFields;
            public void SetMergeFields(object items) { MergeFields = items; }
        }

        /// <summary>
        /// A template opened in the merge designer offers the records of its data object type
        /// read through the designer's own object space.
        /// </summary>
        [Fact]
        public void TheMergeDesignerListsTheRecordsOfItsObjectSpace()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-spreadsheet-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "spreadsheet.cysalin"), true);
            var objectSpace = new MainPersistentObjectSpace(XafTypesInfo.Instance, XpoTypesInfoHelper.GetXpoTypeInfoSource(), () => DefaultConnectionManager.Instance.GetSession());
            var template = objectSpace.CreateObject<SpreadsheetTemplateObject>();
            template.Name = "Price list";
            template.DataObject = typeof(Customer);
            objectSpace.CreateObject<Customer>().Name = "Acme";
            objectSpace.CommitChanges();

            var designer = new Designer();
            new QuabeRa.Spreadsheet.ViewModels.SpreadsheetMergeViewModel(template, objectSpace, new MergeApplication()).SynchronizeDataSource(designer);
            Assert.Equal(new[] { "Acme" }, ((XPCollection)designer.MergeFields).Cast<Customer>().Select(c => c.Name));
        }
    }
}
