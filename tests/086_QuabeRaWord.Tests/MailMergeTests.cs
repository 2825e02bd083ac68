using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Office.Tests;
using QuabeRa.Office.Word;
using QuabeRa.Word.Controllers;
using QuabeRa.Word.Forms;
using Xunit;

namespace QuabeRa.Word.Tests
{
    public class Customer
    {
        public string Name { get; set; }
        public string City { get; set; }
    }

    public class MailMergeTests
    {
        /// <summary>
        /// In a list of customers the "Document Templates" action merges the selected customer into
        /// a stored template: the template is chosen in its dialog, and the merged document opens
        /// with the customer's values where the template's merge fields stood.
        /// </summary>
        [Fact]
        public void TheSelectedRecordFillsTheMergeFieldsOfTheChosenTemplate()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var template = (DocumentMergeObject)connections.GetSession().GetNewObject(typeof(DocumentMergeObject));
            template.Name = "Welcome letter";
            template.DataObject = typeof(Customer);
            template.Content = @"{\rtf1\ansi Dear {\field{\*\fldinst MERGEFIELD Name}{\fldrslt <<Name>>}}, welcome to {\field{\*\fldinst MERGEFIELD City}{\fldrslt <<City>>}}.\par}";
            template.SaveChanges(true);

            string merged = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var controller = new RunWordMailMergeController();
                    var frame = new Frame();
                    frame.RegisterController(controller);
                    frame.SetView(new DevExpress.ExpressApp.ListView(null, null, typeof(Customer)) { CurrentObject = new Customer { Name = "Acme", City = "Oslo" } });
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is TemplatesForm templates && templates.Visible)
                            {
                                var list = templates.Controls.OfType<DevExpress.XtraEditors.ListBoxControl>().Single();
                                list.SelectedIndex = 0;
                                templates.DialogResult = DialogResult.OK;
                            }
                            else if (form is WordFileForm result)
                            {
                                merged = result.Control.Text;
                                result.Close();
                                timer.Stop();
                                Application.ExitThread();
                            }
                        }
                    };
                    timer.Start();
                    controller.Actions.OfType<SimpleAction>().Single(a => a.Id == "RunMailMergeAction").DoExecute();
                    Application.Run();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the merge did not end");
            Assert.Null(error);
            Assert.Equal("Dear Acme, welcome to Oslo.", merged?.Trim());
        }
    }
}
