using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.ExpressApp.Actions;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using QuabeRa.Import;
using QuabeRa.Import.Controllers;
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

        private static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control inner in All(child)) yield return inner;
            }
        }

        /// <summary>
        /// Under Mono a WinForms synchronization context posts to the thread that made the first one, here the fixture's
        /// start thread, which has ended; the wizard's workers report to the test's UI thread instead, as they do to the
        /// client's one UI thread.
        /// </summary>
        private class UiThreadContext : SynchronizationContext
        {
            private readonly System.Windows.Forms.Control control;

            public UiThreadContext(System.Windows.Forms.Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);

            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
        }

        /// <summary>Lets the UI thread work until the condition holds.</summary>
        private static void Until(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, what);
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Import... on the designed customers' list: Next, "..." and a CSV file chosen in the open dialog, its columns
        /// chosen for the members in the mapping grid, Next through the loading, the preview and the saving, then
        /// Finish: the list holds the file's three rows with their mapped values.
        /// </summary>
        [Fact]
        public void TheImportWizardLoadsACsvFileIntoTheDesignedObjectsList()
        {
            string file = Path.Combine(Path.GetTempPath(), "client-customers-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "Name,City,Balance\r\nAda Lane,Leeds,10.50\r\nBo Kerr,York,20\r\nCy Moss,Hull,30.25\r\n");
            ListView customers = null;
            List<string> offered = null;
            bool closed = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    customers = OpenListView(typeof(Customer), out Window window);
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        var wizard = System.Windows.Forms.Application.OpenForms.OfType<frmImport>().FirstOrDefault();
                        if (wizard == null) return;
                        timer.Stop();
                        try
                        {
                            var pages = All(wizard).OfType<WizardControl>().Single();
                            var next = All(wizard).OfType<System.Windows.Forms.Button>().Single(b => b.Parent.Parent == pages && b.Text == "Next >");
                            next.PerformClick();

                            // The open dialog, once shown, is handed the file and answered with Open.
                            var dialogTimer = new System.Windows.Forms.Timer { Interval = 200 };
                            dialogTimer.Tick += (ds, de) =>
                            {
                                var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != wizard && f.Visible && f.Modal);
                                if (dialog == null) return;
                                dialogTimer.Stop();
                                All(dialog).OfType<System.Windows.Forms.ComboBox>().First(c => c.Visible && c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = file;
                                All(dialog).OfType<System.Windows.Forms.Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
                            };
                            dialogTimer.Start();
                            All(wizard).OfType<DevExpress.XtraEditors.ButtonEdit>().Single().Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick();
                            next.PerformClick();

                            var chooser = All(wizard).OfType<VGridControl>().Single();
                            offered = ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)chooser.Rows[0].Properties.RowEdit).Items.Cast<string>().ToList();
                            for (int i = 0; i < chooser.Rows.Count; i++)
                            {
                                chooser.FocusedRow = chooser.Rows[i];
                                chooser.ShowEditor();
                                chooser.Controls.OfType<System.Windows.Forms.ComboBox>().Single().SelectedItem = chooser.Rows[i].Properties.Caption;
                                chooser.CloseEditor();
                            }

                            // Loading and saving each move the wizard on when their worker ends.
                            SynchronizationContext.SetSynchronizationContext(new UiThreadContext(wizard));
                            next.PerformClick();
                            Until(() => pages.SelectedPage.Name == "pgViewData", "the rows were not loaded");
                            next.PerformClick();
                            Until(() => pages.SelectedPage is CompletionWizardPage, "the rows were not saved");
                            Assert.Equal("Finish", next.Text);
                            next.PerformClick();
                            closed = !wizard.Visible;
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                            wizard.Close();
                        }
                    };
                    timer.Start();
                    window.GetController<ImportController>().Actions.OfType<SimpleAction>().Single(a => a.Id == "ImportAction").DoExecute();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the wizard did not close");
            File.Delete(file);
            Assert.Null(error);

            Assert.Equal(new[] { "", "Name", "City", "Balance" }, offered);
            Assert.True(closed, "Finish did not close the wizard");
            Assert.Equal(new[] { "Ada Lane | Leeds | 10.50", "Bo Kerr | York | 20", "Cy Moss | Hull | 30.25" },
                ((System.Windows.Forms.DataGridView)customers.Control).Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Select(r => string.Join(" | ", r.Cells.Cast<System.Windows.Forms.DataGridViewCell>().Select(c => c.Value))));
        }
    }
}
