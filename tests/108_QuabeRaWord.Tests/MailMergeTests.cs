using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Controllers;
using QuabeRa.Word.Forms;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Word.Tests
{
    /// <summary>A record of the list; it notes each member the merge reads from it.</summary>
    public class Customer
    {
        public readonly List<string> Read = new List<string>();
        public readonly List<int> ReadOnThreads = new List<int>();
        public string Name { get { Read.Add("Name"); ReadOnThreads.Add(Thread.CurrentThread.ManagedThreadId); return "Acme"; } }
        public string City { get { Read.Add("City"); ReadOnThreads.Add(Thread.CurrentThread.ManagedThreadId); return "Oslo"; } }
    }

    /// <summary>The application as the controller sees it: the wait screen it shows and stops.</summary>
    public class WaitingApplication : XafApplication, ISplashScreen
    {
        public readonly List<string> Calls = new List<string>();
        public readonly ManualResetEvent Stopped = new ManualResetEvent(false);
        public void ShowWaitForm() { Calls.Add("show"); }
        public void ShowWaitForm(Type type) { Calls.Add("show"); }
        public void ShowDefaultWaitForm(string caption, string message) { Calls.Add("show"); }
        public void StopWaitForm() { Calls.Add("stop"); Stopped.Set(); }
        public void StopDefaultWaitForm() { Calls.Add("stop"); Stopped.Set(); }
    }

    public class MailMergeTests
    {
        /// <summary>
        /// In a list of customers the "Document Templates" action is offered once a template is stored
        /// for customers; the template chosen in its dialog is merged with the selected customer (its
        /// merge fields read from that record) behind the wait screen, which closes after the merge.
        /// </summary>
        [Fact]
        public void TheSelectedRecordIsMergedIntoTheChosenTemplate()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-word-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "word.cysalin"), true);
            using (var session = DefaultConnectionManager.Instance.GetSession())
            {
                var template = new DocumentTemplateObject(session);
                template.Name = "Welcome letter";
                template.DataObject = typeof(Customer);
                template.Content = @"{\rtf1\ansi Dear {\field{\*\fldinst MERGEFIELD Name}{\fldrslt <<Name>>}}, welcome to {\field{\*\fldinst MERGEFIELD City}{\fldrslt <<City>>}}.\par}";
                session.CommitChanges();
            }

            var customer = new Customer();
            var application = new WaitingApplication();
            SimpleAction merge = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var controller = new RunWordMailMergeController();
                    var frame = new Frame(application, TemplateContext.View, new Controller[] { controller });
                    frame.SetView(new DevExpress.ExpressApp.ListView(null, null, typeof(Customer)) { CurrentObject = customer });
                    merge = controller.Actions.OfType<SimpleAction>().Single(a => a.Id == "RunMailMergeAction");
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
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
            Assert.True(application.Stopped.WaitOne(TimeSpan.FromSeconds(30)), "the wait screen was not closed");
            Assert.Equal(new[] { "show", "stop" }, application.Calls);
            Assert.Equal(new[] { "Name", "City" }, customer.Read.Distinct());
        }

        /// <summary>
        /// The merge reads the selected record and shows its preview on the thread that runs the
        /// action (the UI thread), not on a thread-pool thread, and closes the wait screen there.
        /// </summary>
        [Fact]
        public void TheMergeRunsOnTheThreadOfTheAction()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-word-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "word.cysalin"), true);
            using (var session = DefaultConnectionManager.Instance.GetSession())
            {
                new DocumentTemplateObject(session) { Name = "Welcome letter", DataObject = typeof(Customer), Content = @"{\rtf1\ansi Dear {\field{\*\fldinst MERGEFIELD Name}{\fldrslt <<Name>>}}.\par}" };
                session.CommitChanges();
            }

            var customer = new Customer();
            var application = new WaitingApplication();
            int actionThread = 0;
            var thread = new Thread(() =>
            {
                actionThread = Thread.CurrentThread.ManagedThreadId;
                var controller = new RunWordMailMergeController();
                var frame = new Frame(application, TemplateContext.View, new Controller[] { controller });
                frame.SetView(new DevExpress.ExpressApp.ListView(null, null, typeof(Customer)) { CurrentObject = customer });
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var templates in Application.OpenForms.OfType<TemplatesForm>().Where(f => f.Visible).ToList())
                    {
                        templates.Controls.OfType<DevExpress.XtraEditors.ListBoxControl>().Single().SelectedIndex = 0;
                        templates.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                controller.Actions.OfType<SimpleAction>().Single(a => a.Id == "RunMailMergeAction").DoExecute();
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the template dialog was not answered");
            Assert.True(application.Stopped.WaitOne(TimeSpan.FromSeconds(30)), "the wait screen was not closed");
            Assert.NotEmpty(customer.ReadOnThreads);
            Assert.All(customer.ReadOnThreads, id => Assert.Equal(actionThread, id));
        }

        /// <summary>
        /// While the list of templates is shown, a template saved in the designer's own object space
        /// appears in the list.
        /// </summary>
        [Fact]
        public void ATemplateSavedInTheDesignerAppearsInTheShownTemplateList()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-word-templates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "word.cysalin"), true);
            Func<IObjectSpace> newObjectSpace = () => new QuabeRa.Data.Providers.MainPersistentObjectSpace(DevExpress.ExpressApp.XafTypesInfo.Instance, DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource(), () => DefaultConnectionManager.Instance.GetSession());
            var application = new WaitingApplication();
            var list = new DevExpress.ExpressApp.ListView("DocumentTemplateObject_ListView", new CollectionSource(newObjectSpace(), typeof(DocumentTemplateObject)), typeof(DocumentTemplateObject));
            using (var frame = new Frame(application, TemplateContext.View, new Controller[] { new WordTemplatesController() }))
            {
                frame.SetView(list);
                Assert.Empty(list.CollectionSource.List);

                var designerSpace = newObjectSpace();
                var template = designerSpace.CreateObject<DocumentTemplateObject>();
                template.Name = "Welcome letter";
                template.DataObject = typeof(Customer);
                var designer = new QuabeRa.Word.ViewModels.DocumentMergeViewModel(template, designerSpace, application);
                designer.Load(new DevExpress.XtraRichEdit.RichEditControl { Text = "Dear customer" }.Document);
                designer.Save();

                Assert.Equal(new[] { "Welcome letter" }, list.CollectionSource.List.Cast<DocumentTemplateObject>().Select(t => t.Name));
            }
        }
    }
}
