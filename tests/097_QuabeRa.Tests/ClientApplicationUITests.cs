using Xunit;

namespace QuabeRa.Client.UI.Tests
{
    /// <summary>CYSALINClient started by its own start on a designed software, as ClientRun prints it.</summary>
    public class ClientApplicationUITests : IClassFixture<ClientFixture>
    {
        private readonly ClientFixture client;

        public ClientApplicationUITests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// The software has security: the logon window asks for a user name and password, and takes Admin (who has none);
        /// the main window's navigation lists the classes of the designed software's client assembly.
        /// </summary>
        [Fact]
        public void TheLogonWindowTakesAdminAndTheNavigationListsTheDesignedClasses()
        {
            Assert.Contains("built: QuabeRa.BusinessObjects.Customer, QuabeRa.BusinessObjects.WorkOrder, QuabeRa.BusinessObjects.Contact, QuabeRa.BusinessObjects.DashboardPanel, QuabeRa.BusinessObjects.Site", client.Design);
            Assert.Contains("logon window: Log On - CYSALINClient: Welcome! Please enter your user name and password below., User Name:, Password:", client.First);
            Assert.Contains("main window: CYSALINClient; user: Admin", client.First);
            Assert.Contains("navigation: Customer, Work Order, Contact, Dashboard Panel, Site", client.First);
        }

        /// <summary>A wrong password is refused and the logon window asks again.</summary>
        [Fact]
        public void AWrongPasswordIsRefusedAndTheLogonWindowAsksAgain()
        {
            Assert.Contains("message box: The user name or password is not correct.\nlogon window: Log On", client.Clerk);
            Assert.Contains("main window: CYSALINClient; user: clerk", client.Clerk);
        }

        [Fact]
        public void TheClientLoadsItsModuleWhichAppliesTheDesignedObjectsSettings()
        {
            Assert.Contains("ClientApplicationUI", client.First);
            Assert.Contains("ImportModule", client.First);
            Assert.Contains("MailMergeModule", client.First);

            // The class settings of "Work Order" go on its generated class, its toggle grid setting names the
            // layout-view editor, and the audit trail gets its navigation group.
            Assert.Contains("work order caption: Orders", client.First);
            Assert.Contains("list editors: LayoutViewGridListEditor, GridListEditor", client.First);
            Assert.Contains("audit trail group: Audit Trail", client.First);
        }

        [Fact]
        public void AGridWhoseObjectTurnsAutoColumnOffKeepsItsColumnWidths()
        {
            Assert.Contains("column auto width: False, True", client.First);
        }

        [Fact]
        public void AnObjectThatShowsListAndDetailGetsBothInItsRootListView()
        {
            Assert.Contains("master-detail: ListViewAndDetailView, ListViewOnly", client.First);
        }

        [Fact]
        public void ADashboardObjectOffersNoNewDeleteOrClone()
        {
            Assert.Contains("dashboard new, delete, clone: False, False, False", client.First);
            Assert.Contains("customer clone: True", client.First);
        }

        [Fact]
        public void ChoosingADashboardObjectInTheNavigationOpensItsOneRecord()
        {
            Assert.Contains("dashboard shown: DetailView of DashboardPanel, DetailView of DashboardPanel; stored: 1", client.First);
        }

        /// <summary>A customer added with New on the main window's list, its name and city typed and saved with Save and New
        /// (its window's buttons read their captions), which shows a new empty customer in the same window, that one typed and
        /// saved too: both are listed, and again after the client is started again.</summary>
        [Fact]
        public void ACustomerAddedAndSavedIsListedAgainAfterTheClientIsStartedAgain()
        {
            Assert.Contains("record buttons: Save and Close, Save and New, Reset View Settings\n", client.First);
            Assert.Contains("save and new: same window True; new Customer True; Name=, City=\n", client.First);
            Assert.Contains("customers: Ada Lane | Leeds; Di Vale | Derby\n", client.First);
            Assert.Contains("customers: Ada Lane | Leeds; Di Vale | Derby", client.Again);
        }

        /// <summary>
        /// Import... on the customers' list loads a CSV chosen in the open dialog, maps its columns, shows its records on the
        /// preview page and lists them after Finish; the list's Save, disabled before, is enabled then and keeps them for the
        /// next start; Mail Merge is not offered there, as the designed class carries no mail merge attribute.
        /// </summary>
        [Fact]
        public void TheImportWizardLoadsACsvFileIntoTheCustomersListWhereMailMergeIsNotOffered()
        {
            Assert.Contains("import offers: , Name, City", client.First);
            Assert.Contains("import finished: True", client.First);
            Assert.Contains("import preview: Name, City: Bo Kerr | York; Cy Moss | Hull", client.First);
            Assert.Contains("customers after import: Ada Lane | Leeds; Di Vale | Derby; Bo Kerr | York; Cy Moss | Hull", client.First);
            Assert.Contains("list save: before import False, after import True", client.First);
            Assert.Contains("list save after saving: False", client.First);
            Assert.Contains("customers: Ada Lane | Leeds; Di Vale | Derby; Bo Kerr | York; Cy Moss | Hull", client.Again);
            Assert.Contains("mail merge offered: False", client.First);
        }

        /// <summary>Contacts are seen by their owners only (ViewAll off): the clerk, of the Users role, sees the one it added,
        /// Admin both.</summary>
        [Fact]
        public void AUserOfTheUsersRoleSeesOnlyItsOwnRecordsOfAnObjectWithoutViewAll()
        {
            Assert.Contains("contacts: Adam\n", client.First);
            Assert.Contains("contacts: Clara\n", client.Clerk);
            Assert.Contains("contacts: Adam; Clara\n", client.Again);
        }

        /// <summary>
        /// Clone... on customer "Acme Ltd" opens a new customer with its name and city; saved, the list shows it twice, also
        /// after the client is started again. Work Order, not cloneable, offers no Clone... on its list.
        /// </summary>
        [Fact]
        public void CloneOnACustomerOpensANewCustomerWithItsValuesAndWorkOrdersOfferNoClone()
        {
            Assert.Contains("clone: new True; Name=Acme Ltd, City=Bristol\n", client.First);
            Assert.Contains("Acme Ltd | Bristol; Acme Ltd | Bristol\n", client.First);
            Assert.Contains("Acme Ltd | Bristol; Acme Ltd | Bristol\n", client.Again);
            Assert.Contains("work order clone offered: False", client.First);
        }

        /// <summary>A work order deleted from its list is purged when the main window closes: after a new start the database
        /// holds no row of it.</summary>
        [Fact]
        public void AWorkOrderDeletedFromItsListIsPurgedWhenTheClientCloses()
        {
            Assert.Contains("work orders: Fix roof; Paint doors; Paint hall\n", client.First);
            Assert.Contains("Paint hall rows, deleted ones too: 0\n", client.Again);
        }

        /// <summary>
        /// The designed classes' list settings as the main window shows the lists: Customer's grid columns fill the width;
        /// Work Order's (AutoColumn off, ShowListAndDetail, Toogle) shows its records as cards, each field's caption and its
        /// value at the column's own width, with the chosen card's detail beside them, following the card clicked; a card
        /// double-clicked opens its record's window, and the value saved there shows on the card and in the detail beside it.
        /// Site's (Toogle alone) shows cards without a detail; its card double-clicked opens its record's window likewise.
        /// </summary>
        [Fact]
        public void TheListsDrawThroughTheirClassesAutoColumnShowListAndDetailAndGridSettings()
        {
            Assert.Contains("customer list: columns Fill, Fill; cards ; detail none\n", client.First);
            Assert.Contains("work order list: columns ; cards Title: Fix roof (100) / Title: Paint door (100); detail Fix roof; "
                + "second clicked: columns ; cards Title: Fix roof (100) / Title: Paint door (100); detail Paint door\n", client.First);
            Assert.Contains("work order opened: DetailView Title=Paint door; saved: columns ; cards Title: Fix roof (100) / Title: Paint doors (100); detail Paint doors\n", client.First);
            Assert.Contains("site opened: DetailView Address=North yard; saved: columns ; cards Address: South yard (100); detail none\n", client.First);
        }
    }
}
