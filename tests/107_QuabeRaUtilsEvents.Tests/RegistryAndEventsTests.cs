using System;
using System.IO;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Utils.Tests
{
    /// <summary>
    /// The type registry and the event publisher as the QuabeRa data layer and lists use them.
    /// </summary>
    public class RegistryAndEventsTests
    {
        [Fact]
        public void TheDataLayerResolvesItsManagerConnectionSessionAndObjectsThroughTheRegistry()
        {
            // As an application registers them at start-up, before any module resolves one.
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager));
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<IForm>(typeof(FormObject));
            // A later registration of a mapped interface does not replace the first.
            TypeRepository.Register<IForm>(typeof(RestFormObject));

            var manager = TypeRepository.GetItem<IConnectionManager>();
            Assert.Same(VistaConnectionManager.Instance, manager);

            var directory = Path.Combine(Path.GetTempPath(), "registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                manager.SetConnection(directory, "project.cysalin", "", "", true);
                using (var session = manager.GetSession())
                {
                    Assert.IsType<XpoSession>(session);
                    Assert.Equal(Path.Combine(directory, "project.cysalin"), ((VistaDBConnection)((XpoSession)session).Session.Connection).DataSource);
                    var form = session.GetNewObject<IForm>();
                    Assert.IsType<FormObject>(form);
                    Assert.Same(session, ((FormObject)form).DbSession);
                }
            }
            finally
            {
                // SetConnection made the file the process's default data layer, which new sessions would use.
                XpoDefault.DataLayer = null;
                VistaDBConnection.ClearAllPools();
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void ADeletedObjectLeavesTheListsThatShowItUntilTheyAreDisposed()
        {
            TypeRepository.Register<IEventPublisher>(typeof(EventPublisher));
            var session = new XpoUnitOfWork();
            var sales = new FormObject(session) { Name = "Sales" };
            var stock = new FormObject(session) { Name = "Stock" };
            session.CommitChanges();
            var list = new XpoList<FormObject>(new XPCollection<FormObject>(session));
            Assert.Equal(2, list.Count());

            // Modules send through the publisher the registry hands out or through the static one.
            TypeRepository.GetItem<IEventPublisher>().PublishEvent(new DeleteObjectEvent(sales));
            Assert.DoesNotContain(sales, list);
            Assert.Contains(stock, list);

            list.Dispose();
            EventPublisher.SendEvent(new DeleteObjectEvent(stock));
            Assert.Contains(stock, list);
        }
    }
}
