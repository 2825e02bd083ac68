using System;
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
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Modules.Automation.Controllers;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Modules.Automation.Tests
{
    /// <summary>A designed class of the application.</summary>
    public class Customer : CalneMex
    {
        public Customer(Session session) : base(session) { }

        public string Name { get => GetPropertyValue<string>(nameof(Name)); set => SetPropertyValue(nameof(Name), value); }
    }

    [Collection("AutomationScreens")]
    public class AutomationModuleTests
    {
        /// <summary>
        /// With the automation module loaded, a new customer committed from its detail view asks
        /// for a run of the object script made for new customers: the request is stored for the
        /// automation server.
        /// </summary>
        [Fact]
        public void ANewObjectCommittedFromItsDetailViewRequestsItsObjectScript()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var session = connections.GetSession();
            var workflow = session.GetNewObject<BusinessObjectWorkflow>();
            workflow.Name = "Welcome new customer";
            workflow.TargetObjectType = typeof(Customer);
            workflow.IsActive = true;
            workflow.OnCreate = true;
            workflow.Save();
            session.Save();

            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new AutomationModule());
            application.Setup();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var customer = objectSpace.CreateObject<Customer>();
            customer.Name = "Made-up Ltd";
            Window window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.CreateDetailView(objectSpace, customer, true));
            objectSpace.CommitChanges();

            var request = connections.GetSession().GetObjects<DataObjectWorkflowRequest>().Single();
            Assert.Equal(workflow.GetUniqueId(), request.TargetWorkflowUniqueId);
            Assert.Equal(typeof(Customer), request.TargetObjectType);
            Assert.Equal(customer.GetKey().ToString(), request.TargetObjectKey.ToString());
        }
    
        /// <summary>
        /// "Run Script" on the list of scheduled scripts marks the selected one to run now and
        /// saves it; the confirmation box is closed as a user would.
        /// </summary>
        [Fact]
        public void RunScriptMarksTheSelectedScheduledScriptToRunNow()
        {
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new AutomationModule());
            application.Setup();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var nightly = objectSpace.CreateObject<ScheduledWorkflow>();
            nightly.Name = "Nightly export";
            objectSpace.CommitChanges();

            string confirmation = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    DevExpress.ExpressApp.ListView view = application.CreateListView(objectSpace, typeof(ScheduledWorkflow), true);
                    view.CurrentObject = nightly;
                    Window window = application.CreateWindow(TemplateContext.View, null, true);
                    window.SetView(view);
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            timer.Stop();
                            confirmation = box.Text + ": " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text));
                            box.Close();
                        }
                    };
                    timer.Start();
                    window.GetController<RunScheduleScriptController>().Actions.OfType<SimpleAction>().Single().DoExecute();
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the confirmation was not closed");
            Assert.Null(error);
            Assert.StartsWith("Automation", confirmation);

            var stored = application.CreateObjectSpace().GetObjects<ScheduledWorkflow>(null).Single();
            Assert.True(stored.RunNow);
        }
    }
}
