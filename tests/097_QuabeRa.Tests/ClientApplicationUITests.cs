using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Data.Filtering;
using QuabeRa.Core.ListEditors;
using Xunit;

namespace QuabeRa.Client.UI.Tests
{
    public class ClientApplicationUITests : IClassFixture<ClientFixture>
    {
        private readonly ClientFixture client;

        public ClientApplicationUITests(ClientFixture client)
        {
            this.client = client;
        }

        private ListView OpenListView(System.Type objectType, out Window window)
        {
            window = client.Application.CreateWindow(TemplateContext.View, null, false);
            ListView view = client.Application.CreateListView(client.Application.CreateObjectSpace(), objectType, true);
            window.SetView(view);
            return view;
        }

        [Fact]
        public void TheClientLoadsItsModuleWhichAppliesTheDesignedObjectsSettings()
        {
            Assert.Equal("CYSALINClient", client.MainWindowTitle);
            Assert.Contains(client.Application.Modules, m => m is ClientApplicationUI);
            Assert.Contains(client.Application.Modules, m => m is QuabeRa.Import.ImportModule);
            Assert.Contains(client.Application.Modules, m => m is QuabeRa.MailMerge.MailMergeModule);

            // The class settings of "Work Order" go on its generated class, its toggle grid setting names the
            // layout-view editor, and the audit trail gets its navigation group.
            var classInfo = XafTypesInfo.XpoTypeInfoSource.XPDictionary.GetClassInfo(typeof(WorkOrder));
            Assert.Equal("Orders", classInfo.Attributes.OfType<DevExpress.Xpo.CustomAttribute>().Single(a => a.Name == "Caption").Value);
            Assert.IsType<LayoutViewGridListEditor>(client.Application.CreateListView(client.Application.CreateObjectSpace(), typeof(WorkOrder), true).Editor);
            Assert.IsType<GridListEditor>(client.Application.CreateListView(client.Application.CreateObjectSpace(), typeof(DashboardPanel), true).Editor);
            Assert.Equal("Audit Trail", XafTypesInfo.Instance.FindTypeInfo(typeof(AuditDataItemPersistent)).FindAttribute<NavigationItemAttribute>().GroupName);
        }

        [Fact]
        public void AGridWhoseObjectTurnsAutoColumnOffKeepsItsColumnWidths()
        {
            ListView orders = OpenListView(typeof(WorkOrder), out _);
            ListView panels = OpenListView(typeof(DashboardPanel), out _);

            Assert.False(((GridListEditor)orders.Editor).GridView.OptionsView.ColumnAutoWidth);
            Assert.True(((GridListEditor)panels.Editor).GridView.OptionsView.ColumnAutoWidth);
        }

        [Fact]
        public void AnObjectThatShowsListAndDetailGetsBothInItsRootListView()
        {
            Assert.Equal(MasterDetailMode.ListViewAndDetailView, OpenListView(typeof(WorkOrder), out _).MasterDetailMode);
            Assert.Equal(MasterDetailMode.ListViewOnly, OpenListView(typeof(DashboardPanel), out _).MasterDetailMode);
        }

        [Fact]
        public void AUserWhoIsNoAdministratorSeesOnlyTheirOwnRecordsOfAnObjectWithoutViewAll()
        {
            ListView orders = OpenListView(typeof(WorkOrder), out _);
            ListView panels = OpenListView(typeof(DashboardPanel), out _);

            Assert.Equal(CriteriaOperator.Parse("!isnull(OwnerID) && OwnerID = ?", client.User.Oid).ToString(), orders.CollectionSource.Criteria["ByUser"].ToString());
            Assert.False(panels.CollectionSource.Criteria.ContainsKey("ByUser"));
        }

        [Fact]
        public void ADashboardObjectOffersNoNewDeleteOrClone()
        {
            OpenListView(typeof(DashboardPanel), out Window window);
            Assert.False(window.GetController<DeleteObjectsViewController>().DeleteAction.Active);
            Assert.False(window.GetController<WinNewObjectViewController>().NewObjectAction.Active);
            Assert.False(window.GetController<CloneObjectViewController>().CloneObjectAction.Active);

            window.SetView(client.Application.CreateListView(client.Application.CreateObjectSpace(), typeof(WorkOrder), true));
            Assert.True(window.GetController<CloneObjectViewController>().CloneObjectAction.Active);
        }

        [Fact]
        public void ChoosingADashboardObjectInTheNavigationOpensItsOneRecord()
        {
            Window main = client.Application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            var navigation = main.GetController<ShowNavigationItemController>();
            var strategy = (DevExpress.ExpressApp.Win.WinShowViewStrategyBase)client.Application.ShowViewStrategy;
            try
            {
                for (int i = 0; i < 2; i++)
                    navigation.ShowNavigationItemAction.DoExecute(navigation.ShowNavigationItemAction.Items.First(item => item.Id == "DashboardPanel_ListView"));

                Assert.Equal(2, strategy.Forms.Count);
                Assert.All(strategy.Forms, form => Assert.IsType<DashboardPanel>(((DevExpress.ExpressApp.Win.FrameForm)form).Frame.View.CurrentObject));
                Assert.Equal(1, client.Application.CreateObjectSpace().GetObjects(typeof(DashboardPanel)).Count);
            }
            finally
            {
                foreach (var form in strategy.Forms)
                    form.Close();
            }
        }
    }
}
