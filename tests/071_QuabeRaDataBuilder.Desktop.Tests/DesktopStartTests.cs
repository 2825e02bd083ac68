using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace QuabeRa.DataBuilder.Desktop.Tests
{
    /// <summary>
    /// The runtime of a designed application (Desktop.exe), started as the designer starts it, in a
    /// process of its own beside the program's files (RuntimeStart).
    /// </summary>
    public class DesktopStartTests
    {
        private static string Run(string folder, string mode = "")
        {
            string program = new Uri(typeof(RuntimeStart).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", "\"" + program + "\" \"" + folder + "\" " + mode)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(program),
            };
            using (var process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEndAsync().Result;
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(300000), "the runtime did not end");
                return output + error;
            }
        }

        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>One start serves all the tests.</summary>
        private static readonly Lazy<string> Output = new Lazy<string>(() => Run(Folder));

        /// <summary>Desktop started again on the folder of that start, once it has run.</summary>
        private static readonly Lazy<string> AgainOutput = new Lazy<string>(() =>
        {
            _ = Output.Value;
            return Run(Folder);
        });

        /// <summary>One start of the main window serves the tests that drive it.</summary>
        private static readonly Lazy<string> MainWindowOutput = new Lazy<string>(() => Run(Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N")), "main-window"));

        /// <summary>A start on a project with each kind of designed field and form, and a second start on the same folder.</summary>
        private static readonly Lazy<string[]> FieldsOutput = new Lazy<string[]>(() =>
        {
            string folder = Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N"));
            return new[] { Run(folder, "fields"), Run(folder, "fields") };
        });

        /// <summary>One start of the main window serves the tests of the modules' actions clicked there.</summary>
        private static readonly Lazy<string> ActionsOutput = new Lazy<string>(() => Run(Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N")), "actions"));

        [Fact]
        public void TheStartStopsAtTheBrandsRegistrationAndBehindItCompilesTheDesignedFormAndShowsIt()
        {
            string output = Output.Value;

            Assert.Contains("registration asked", output);
            Assert.Contains("start ended: 0", output);
            Assert.Contains("title: Sales Desk", output);
            Assert.Contains("shown: QuabeRa.BusinessObjects.SalesOrder (the new object)", output);
            Assert.Contains("members: OrderNumber", output);
        }

        [Fact]
        public void TheApplicationAddsTheModulesOfTheEnabledAddOnsFromTheirFilesBesideTheProgram()
        {
            string output = Output.Value;

            Assert.Contains("QuabeRa.Dashboard.Module.TigerDashboardsModule", output);
            Assert.Contains("QuabeRa.Kanban.Module.XafKanbanModule", output);
            Assert.Contains("QuabeRa.Gantt.Module.XafGanttModule", output);
        }

        /// <summary>
        /// New on the Gantt projects list opens the Gantt window, where three tasks are added and saved; that list shows the project
        /// as soon as the window closes, and its row opened shows the three tasks again, also after Desktop is started again.
        /// </summary>
        [Fact]
        public void NewOnTheGanttListOpensTheGanttWindowAndItsRowTheSavedTasks()
        {
            Assert.Contains("gantt list after Close: Release" + Environment.NewLine + "gantt opened list: Release" + Environment.NewLine + "gantt opened: Design, Build, Ship" + Environment.NewLine, Output.Value);
            Assert.Contains("gantt again list: Release" + Environment.NewLine + "gantt again: Design, Build, Ship" + Environment.NewLine, AgainOutput.Value);
        }

        /// <summary>
        /// Desktop's main window (its start behind the registration stop): the designed classes in its navigation; Customer's
        /// list under the designed captions; a record opened from it, its name typed and saved; the list and the database then
        /// hold the new name.
        /// </summary>
        [Fact]
        public void ACustomerOpenedFromTheMainWindowsListIsRenamedAndSaved()
        {
            string output = MainWindowOutput.Value;

            Assert.Contains("navigation: Customer, Invoice", output);
            Assert.Contains("columns: Name, Credit limit", output);
            Assert.Contains("rows: Acme, 0; Globex, 0", output);
            Assert.Contains("opened: Customer: Name, Credit limit", output);
            Assert.Contains("list after save: Acme Trading, 0; Globex, 0", output);
            Assert.Contains("stored: Acme Trading, Globex", output);
        }

        /// <summary>
        /// The validation module's check on save, in the main window: a new customer, whose designed name is required and unique,
        /// is refused with no name and with another's name, each time with the designed rule's message, and saved with its own.
        /// </summary>
        [Fact]
        public void ADesignedClasssRulesRefuseASaveWithTheirMessages()
        {
            string output = MainWindowOutput.Value;

            Assert.Contains("refused: Name is required." + Environment.NewLine, output);
            Assert.Contains("refused: Name already exists!" + Environment.NewLine, output);
            Assert.Contains("list after new: Acme Trading, 0; Globex, 0; Initech, 0", output);
            Assert.Contains("stored: Acme Trading, Globex, Initech" + Environment.NewLine, output);
        }

        /// <summary>A new record of a designed form, made with New in the main window, shows the form's default values.</summary>
        [Fact]
        public void ANewRecordOfADesignedFormShowsTheFormsDefaultValues()
        {
            Assert.Contains("new invoice: Count 7, Label new", MainWindowOutput.Value);
        }

        /// <summary>
        /// Calculated fields in Desktop's windows: an order line's Total ([Price] * [Qty]) follows the values typed in its detail
        /// view, there and in the list with its Label (Concat(Upper([Name]), '-', [Qty])); Qty changed and saved gives the new Total.
        /// </summary>
        [Fact]
        public void ACalculatedFieldShowsItsCalculationOnTheRecordAndFollowsAChangeSaved()
        {
            string output = FieldsOutput.Value[0];

            Assert.Contains("order line detail: Total 10.0,", output);
            Assert.Contains("order lines: Name, Price, Qty, Total, Label: nails, 2.5, 4, 10.0, NAILS-4" + Environment.NewLine, output);
            Assert.Contains("order line after save: Total 15.0" + Environment.NewLine, output);
            Assert.Contains("order lines after save: Name, Price, Qty, Total, Label: nails, 2.5, 6, 15.0, NAILS-6" + Environment.NewLine, output);
        }

        /// <summary>
        /// A sales order's Customer (a single lookup), Products (a multi lookup) and State (Open or Closed), picked in its detail
        /// view and saved, are shown again when Desktop is started again.
        /// </summary>
        [Fact]
        public void LookupsAndAStatePickedInADetailViewAreShownAgainAfterDesktopStartsAgain()
        {
            Assert.Contains("sales order picked: Globex, Nails; Bolts, Closed" + Environment.NewLine, FieldsOutput.Value[0]);
            Assert.Contains("sales order again: A-100, Globex, Nails; Bolts, Closed" + Environment.NewLine, FieldsOutput.Value[1]);
        }

        /// <summary>
        /// A designed form of each type that derives from a class of the runtime (Person, Organization, Task, Schedule, Word,
        /// Spreadsheet, OAuth 1) compiles, and a record of it is saved and read back.
        /// </summary>
        [Fact]
        public void AFormOfEachRuntimeClassTypeSavesARecord()
        {
            string output = FieldsOutput.Value[0];

            foreach (var saved in new[] { "Person DevExpress.Persistent.BaseImpl.Person", "Organization DevExpress.Persistent.BaseImpl.Organization",
                "Task DevExpress.Persistent.BaseImpl.Task", "Schedule QuabeRa.Core.BusinessObjects.TigerEventObjectBase", "Word QuabeRa.Office.Word.DocumentObject",
                "Spreadsheet QuabeRa.Office.Spreadsheet.SpreadsheetObject", "OauthOne QuabeRa.Api.BusinessObjects.OauthOneAccount" })
                Assert.Contains("saved: " + saved + " first" + Environment.NewLine, output);
        }

        /// <summary>New on the Kanban boards list opens the board window, where a card is added and saved; that list shows the board as soon as the window closes, and its row opened shows the card again, also after a new start.</summary>
        [Fact]
        public void NewOnTheKanbanListOpensTheBoardAndItsRowTheSavedCard()
        {
            Assert.Contains("kanban list after Close: Release" + Environment.NewLine + "kanban opened list: Release" + Environment.NewLine + "kanban opened: Write notes" + Environment.NewLine, Output.Value);
            Assert.Contains("kanban again list: Release" + Environment.NewLine + "kanban again: Write notes" + Environment.NewLine, AgainOutput.Value);
        }

        /// <summary>A sheet made with New on the Spreadsheet documents list: that list shows it as soon as its window closes; its formula, saved, computes when read back.</summary>
        [Fact]
        public void ASheetsFormulaSavedInTheRuntimeIsComputedWhenReadBack()
        {
            Assert.Contains("sheet list after Close: Quote" + Environment.NewLine + "sheet stored: A3 A1*A2 = 42", Output.Value);
        }

        /// <summary>
        /// A dashboard made with New on the Dashboards list takes the designed class as its object data source; that list shows
        /// it as soon as the designer closes; the viewer of the stored dashboard shows that source with the class's one record.
        /// </summary>
        [Fact]
        public void ADashboardsDataSourceIsBuiltFromADesignedClass()
        {
            Assert.Contains("dashboard list after Close: Orders" + Environment.NewLine + "dashboard shows: Sales Orders (1)", Output.Value);
        }

        /// <summary>
        /// The Word module's XAF module brings its mail merge to the application's windows: a template's merge field is
        /// filled with a designed record's value.
        /// </summary>
        [Fact]
        public void TheMailMergeFillsATemplatesMergeFieldFromADesignedRecord()
        {
            string output = Output.Value;

            Assert.Contains("QuabeRa.Word.Module.DesktopWordModule", output);
            Assert.Contains("word merged: Order A-100 is on its way.", output);
        }

        /// <summary>
        /// The Word documents list, under the Word module's filter of exactly its own class (IsExactType), shows the stored
        /// document and not the mail-merge template, a document of a derived class.
        /// </summary>
        [Fact]
        public void TheWordDocumentsListShowsItsDocumentsWithoutTheTemplates()
        {
            Assert.Contains("word documents: Meeting notes" + Environment.NewLine, Output.Value);
        }

        /// <summary>
        /// The Customer list offers the Word module's Document Templates (the query that counts a class's templates gives an int, as
        /// VistaDB does); the template chosen merges the selected customer into a letter.
        /// </summary>
        [Fact]
        public void TheCustomerListsDocumentTemplatesMergeTheCustomerIntoALetter()
        {
            string output = ActionsOutput.Value;

            Assert.Contains("customer actions: Import..., Document Templates,", output);
            Assert.Contains("letter: Welcome letter: Dear Acme, welcome.", output);
        }

        /// <summary>
        /// Import... on the Customer list opens the import wizard, whose reading of the chosen file stops at the Chilkat proxy's
        /// licence check: the error is shown and the wizard goes back to File Selection. Behind it, the file's column is mapped to
        /// the customer's name and its rows are imported into the list.
        /// </summary>
        [Fact]
        public void ImportOnTheCustomerListStopsAtTheLicenceCheckAndBehindItImportsTheFilesRows()
        {
            string output = ActionsOutput.Value;

            Assert.Contains("import read failed: Proxy licensing failed" + Environment.NewLine + "import page: File Selection", output);
            Assert.Contains("import fields: CustomerName" + Environment.NewLine, output);
            Assert.Contains("import page: Import wizard completion", output);
            Assert.Contains("customers after import: Acme, Initech, Umbrella", output);
        }

        /// <summary>A designed REST class's list and form open in 069's non-persistent object space; its Actions choice runs the form's action script.</summary>
        [Fact]
        public void ARestClasssListAndFormOpenAndItsActionRunsItsScript()
        {
            string output = ActionsOutput.Value;

            Assert.Contains("ticket list: Ticket;", output);
            Assert.Contains("ticket form: Ticket in TigerObjectSpace; Actions,", output);
            Assert.Contains("ticket escalated", output);
        }

        /// <summary>
        /// Designer on a dashboard of the list opens the dashboard designer (the list's window, a ribbon form, brought to its first
        /// page), whose ribbon chooses the customers as its data source and saves; a double-click opens the viewer over them.
        /// </summary>
        [Fact]
        public void DesignerOnADashboardOpensTheDesignerAndADoubleClickTheViewer()
        {
            string output = ActionsOutput.Value;

            Assert.Contains("designer: Sales overview; the list's ribbon page: Home", output);
            Assert.Contains("viewer: Sales overview shows Customer (3)" + Environment.NewLine, output);
        }

        /// <summary>Edit on the Word documents list opens the chosen document.</summary>
        [Fact]
        public void EditOnTheWordDocumentsListOpensTheDocument()
        {
            Assert.Contains("word edit: DocumentObject Meeting notes", ActionsOutput.Value);
        }

        /// <summary>A start that opens Word and spreadsheet windows from their lists, and a second start on the same folder.</summary>
        private static readonly Lazy<string[]> DocumentsOutput = new Lazy<string[]>(() =>
        {
            string folder = Path.Combine(Path.GetTempPath(), "desktop-tests-" + Guid.NewGuid().ToString("N"));
            return new[] { Run(folder, "documents"), Run(folder, "documents") };
        });

        /// <summary>
        /// New on the Word documents list opens the document's window (the Word module in a module container, its ribbon merged);
        /// a paragraph typed there is saved with the name asked for, and shown by that list as soon as Close, straight after the
        /// Save, closes the window. Opened from the list and changed, Close asks to save: Cancel keeps the window, No closes it
        /// without saving. After Desktop starts again it opens from the list, where Delete on its window takes it at once.
        /// </summary>
        [Fact]
        public void AWordDocumentTypedInItsWindowFromTheListIsSavedAndOpenedAgainAndCloseAsksFirst()
        {
            Assert.Contains("word after Save: open" + Environment.NewLine + "word after Close: closed" + Environment.NewLine + "word list after Close: Site diary" + Environment.NewLine + "word list: Site diary" + Environment.NewLine
                + "word asks: Do you want to save changes?" + Environment.NewLine
                + "word after Close, Cancel: open" + Environment.NewLine + "word asks: Do you want to save changes?" + Environment.NewLine
                + "word after Close, No: closed" + Environment.NewLine, DocumentsOutput.Value[0]);
            Assert.Contains("word again: Site diary: Site meeting 2 March: tiles ordered, grout short by two bags." + Environment.NewLine
                + "word list after Delete: " + Environment.NewLine, DocumentsOutput.Value[1]);
        }

        /// <summary>
        /// Close on a sheet opened from the spreadsheet list closes its window; on a changed sheet it asks first, and Cancel keeps it.
        /// New on that window opens a second, empty sheet, whose cell typed is saved under the name asked for and listed after a
        /// new start; changed after its Save, it asks on Close, and Close straight after a Save closes it.
        /// </summary>
        [Fact]
        public void CloseOnASheetFromTheListClosesItsWindowAndOnAChangedSheetAsksFirst()
        {
            Assert.Contains("sheet after Close: closed" + Environment.NewLine + "sheets: Budget" + Environment.NewLine + "sheet asks: Do you want to save changes?" + Environment.NewLine
                + "sheet after Close, Cancel: open" + Environment.NewLine + "sheet after New: open" + Environment.NewLine + "new sheet: empty" + Environment.NewLine
                + "new sheet after Save: open" + Environment.NewLine + "new sheet asks: Do you want to save changes?" + Environment.NewLine + "new sheet after Close, Cancel: open" + Environment.NewLine
                + "new sheet after Save: open" + Environment.NewLine + "new sheet after Close: closed" + Environment.NewLine, DocumentsOutput.Value[0]);
            Assert.Contains("sheets again: Budget, Forecast" + Environment.NewLine + "sheet again: Forecast A1 12" + Environment.NewLine, DocumentsOutput.Value[1]);
        }

        /// <summary>
        /// A designed form's Date field typed key by key: 2027-03-02, saved, is stored with no error on the way and shown when
        /// Desktop starts again; 2027-13-45, which is no date, typed and saved leaves the date as it was.
        /// </summary>
        [Fact]
        public void ADateTypedKeyByKeyIsSavedAndATextThatIsNoDateLeavesIt()
        {
            Assert.Contains("delivery stored after 2027-03-02: 2027-03-02" + Environment.NewLine, FieldsOutput.Value[0]);
            Assert.Contains("delivery stored after 2027-13-45: 2027-03-02" + Environment.NewLine, FieldsOutput.Value[0]);
            Assert.Contains("delivery again: " + new DateTime(2027, 3, 2) + Environment.NewLine, FieldsOutput.Value[1]);
        }
    }
}
