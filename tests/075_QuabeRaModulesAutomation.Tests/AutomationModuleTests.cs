using System.Data;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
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
            var ctl = window.GetController<QuabeRa.Modules.Automation.Controllers.AutomationCriteriaRunController>();
            System.IO.File.WriteAllText("/tmp/t075.dbg", "ctl=" + (ctl != null) + " active=" + ctl?.Active.ResultValue + " wf=" + connections.GetSession().GetObjects<BusinessObjectWorkflow>().Count
              + " crit=" + DevExpress.Data.Filtering.CriteriaOperator.ToString(new DevExpress.Data.Filtering.GroupOperator(new DevExpress.Data.Filtering.CriteriaOperator[] { new DevExpress.Data.Filtering.BinaryOperator("TargetObjectType", typeof(Customer)), new DevExpress.Data.Filtering.BinaryOperator("IsActive", true) }))
              + " wfc=" + connections.GetSession().GetObjects<BusinessObjectWorkflow>(DevExpress.Data.Filtering.CriteriaOperator.ToString(new DevExpress.Data.Filtering.GroupOperator(new DevExpress.Data.Filtering.CriteriaOperator[] { new DevExpress.Data.Filtering.BinaryOperator("TargetObjectType", typeof(Customer)), new DevExpress.Data.Filtering.BinaryOperator("IsActive", true) })), true).Count
              + " isnew=" + objectSpace.IsNewObject(customer) + " key=" + (DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(typeof(Customer)).KeyMember != null));
            objectSpace.CommitChanges();

            var request = connections.GetSession().GetObjects<DataObjectWorkflowRequest>().Single();
            Assert.Equal(workflow.GetUniqueId(), request.TargetWorkflowUniqueId);
            Assert.Equal(typeof(Customer), request.TargetObjectType);
            Assert.Equal(customer.GetKey().ToString(), request.TargetObjectKey.ToString());
        }
    }
}
