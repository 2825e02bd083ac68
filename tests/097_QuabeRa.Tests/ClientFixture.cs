using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Core.Builder;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Client.UI.Tests
{
    /// <summary>Stands for the class the old builder generates from the designed object "Work Order".</summary>
    public class WorkOrder : XPObject
    {
        public WorkOrder(Session session) : base(session) { }

        public string Title { get; set; }
    }

    /// <summary>Stands for the generated class of the designed dashboard object "Dashboard Panel" (in the navigation).</summary>
    [DevExpress.Persistent.Base.NavigationItem("Home")]
    public class DashboardPanel : XPObject
    {
        public DashboardPanel(Session session) : base(session) { }
    }

    /// <summary>Stands for the generated class of the designed object "Customer", whose records all users see.</summary>
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        public string Name { get; set; }

        public string City { get; set; }

        public decimal Balance { get; set; }
    }

    /// <summary>
    /// The client of a designed software (CYSALINClient) started as Program.Main starts it, on a client database
    /// that holds the designed software with three objects. Nothing in this revision generates the business
    /// assembly of the designed objects: the test hands in its own classes as that generator would.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        public ClientApplication Application { get; }

        public string MainWindowTitle { get; }

        public ClientFixture()
        {
            string folder = Path.Combine(Path.GetTempPath(), "client-ui-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            string database = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "TSbuilder", "TSbuilder_")).FullName, "TSsoftware.CYSALIN");
            using (var unit = new UnitOfWork(new ReflectionDictionary()) { Connection = Connection.GetVistaDBConnection(database) })
            {
                var software = new Software(unit) { AuditTrail = true };
                new BO(unit) { Software = software, BOName = "Work Order", Caption = "Orders", CustomObjectType = BO.ObjectTypes.Child,
                    GridViewType = BO.GridTypeButtons.Toogle, AutoColumn = false, ShowListAndDetail = true, ViewAll = false };
                new BO(unit) { Software = software, BOName = "Dashboard Panel", CustomObjectType = BO.ObjectTypes.Child, DashBoard = true, AutoColumn = true };
                new BO(unit) { Software = software, BOName = "Customer", CustomObjectType = BO.ObjectTypes.Child, AutoColumn = true, ViewAll = true };
                unit.CommitChanges();
            }
            SoftwareSingleton.assembly = typeof(WorkOrder).Assembly;

            ClientApplication application = null;
            var thread = new Thread(() =>
            {
                application = new ClientApplication();
                UtilityFactory.GetUtility(application).RunSoftware();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            var deadline = DateTime.Now.AddSeconds(60);
            while (thread.IsAlive && DateTime.Now < deadline)
            {
                var main = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && f.Visible);
                if (main != null)
                {
                    // The module's load-failure message (see below) is answered like the main window.
                    if (!main.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox"))
                        MainWindowTitle = main.Text;
                    main.BeginInvoke(new Action(main.Close));
                }
                Thread.Sleep(200);
            }
            Assert.False(thread.IsAlive, "the client did not end");
            Application = application;

            // The module loads QuabeRa.Images.dll from the program's folder, which under the test host is the host's
            // (where it is not): it shows the load failure, answered above, and hands no assemblies on. The
            // generated classes are added to the client module as that list would have added them.
            ClientApplicationUI module = application.Modules.OfType<ClientApplicationUI>().Single();
            module.AdditionalBusinessClasses.AddRange(new[] { typeof(WorkOrder), typeof(DashboardPanel), typeof(Customer) });

            // Every list view runs ViewOwnerRecordsController, which reads the logged-on user and the
            // "Administrators" role. The client of this revision sets up no logon: the tests begin where a logon
            // would have put a user (one who is no administrator).
            DevExpress.ExpressApp.IObjectSpace objectSpace = application.CreateObjectSpace();
            new DevExpress.Persistent.BaseImpl.Role(objectSpace.Session) { Name = "Administrators" };
            User = new DevExpress.Persistent.BaseImpl.User(objectSpace.Session);
            objectSpace.CommitChanges();
            DevExpress.ExpressApp.SecuritySystem.CurrentUser = User;
        }

        public DevExpress.Persistent.BaseImpl.User User { get; }

        public void Dispose()
        {
            DevExpress.ExpressApp.SecuritySystem.CurrentUser = null;
            Application?.Dispose();
        }
    }
}
