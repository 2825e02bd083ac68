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
using QuabeRa.Automation.BusinessObjects;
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

        /// <summary>
        /// History on a workflow's list shows its three runs in a pop-up that has the Delete action written for it; two runs
        /// selected there and deleted after the confirmation leave one, which History opened again shows. Clicked as a user
        /// would, on the windows' tool strips.
        /// </summary>
        [Fact]
        public void RunsDeletedInTheHistoryPopupLeaveTheOthers()
        {
            QuabeRaOfficeDatabase.Open();
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new AutomationModule());
            application.Setup();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var nightly = objectSpace.CreateObject<ScheduledWorkflow>();
            nightly.Name = "Nightly export";
            for (int i = 0; i < 3; i++)
            {
                var run = objectSpace.CreateObject<AutomationScriptRunObject>();
                run.ScriptName = nightly.Name;
                run.ScriptUniqueId = nightly.GetUniqueId();
                run.RunDate = DateTime.Today.AddDays(i);
            }
            objectSpace.CommitChanges();

            var seen = new System.Collections.Generic.List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    DevExpress.ExpressApp.ListView view = application.CreateListView(objectSpace, typeof(ScheduledWorkflow), true);
                    view.CurrentObject = nightly;
                    var main = new FrameForm(application.CreateWindow(TemplateContext.View, null, false));
                    main.Frame.SetView(view);
                    Func<Form, ToolStrip> tools = form => form.Controls.OfType<ToolStrip>().Single();
                    Func<FrameForm> popup = () => Application.OpenForms.OfType<FrameForm>().Single(f => f.Visible && f != main);
                    Func<DataGridView> grid = () => (DataGridView)popup().Frame.View.Control;
                    // A click that opens a modal window is made from the message loop, whose timer then goes on ticking.
                    Action<ToolStrip, string> click = (strip, name) =>
                    {
                        ToolStripItem item = strip.Items[name] ?? throw new InvalidOperationException(name + " is not on the tool strip");
                        strip.BeginInvoke(new Action(item.PerformClick));
                    };
                    var steps = new System.Collections.Generic.Queue<Action>(new Action[]
                    {
                        () => click(tools(main), "ShowScriptInstances"),
                        () =>
                        {
                            seen.Add("rows " + grid().Rows.Count);
                            grid().Rows[0].Selected = grid().Rows[1].Selected = true;
                            click(tools(popup()), "DeleteScriptRunJobs");
                        },
                        () =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                            seen.Add(box.Text);
                            box.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                        },
                        () => { seen.Add("rows " + grid().Rows.Count); popup().Close(); },
                        () => click(tools(main), "ShowScriptInstances"),
                        () => { seen.Add("rows " + grid().Rows.Count); popup().Close(); },
                        () => main.Close(),
                    });
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        try
                        {
                            if (steps.Count > 0)
                                steps.Dequeue()();
                        }
                        catch (Exception ex)
                        {
                            // The windows above the main one close first.
                            error = error ?? ex;
                            steps.Clear();
                            steps.Enqueue(main.Close);
                            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                                form.Close();
                        }
                    };
                    timer.Start();
                    Application.Run(main);
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the windows were not closed");
            Assert.Null(error);
            Assert.Equal(new[] { "rows 3", "Confirmation", "rows 1", "rows 1" }, seen);
            Assert.Single(application.CreateObjectSpace().GetObjects<AutomationScriptRunObject>(null));
        }
    }
}
