using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.ExpressApp;
using DevExpress.Spreadsheet;
using QuabeRa.Core.Interfaces;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using IMainObjectSpace = QuabeRa.Data.Interfaces.IMainObjectSpace;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Document;
using QuabeRa.Data.Providers;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.SnapReport;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.Activities.Office.Tests
{
    public class Customer
    {
        public string Name { get; set; }
        public string City { get; set; }
    }

    /// <summary>The XPO object space the QuabeRa application hands to scripts (the actions ask for IMainObjectSpace).</summary>
    public class ScriptObjectSpace : MainPersistentObjectSpace, IMainObjectSpace
    {
        public ScriptObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource source, CreateUnitOfWorkHandler createUnitOfWork)
            : base(typesInfo, source, createUnitOfWork)
        {
        }

        public IObjectSpace PersistentObjectSpace => this;
        public DevExpress.Xpo.Session GetSession(Type objectType) => Session;
        public void RollbackTransactions() => Rollback();
    }

    public class ScriptObjectSpaceProvider : MainPersistentObjectSpaceProvider
    {
        public ScriptObjectSpaceProvider() : base((IDbConnection)null) { }

        protected override IObjectSpace CreateObjectSpaceCore() => new ScriptObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
    }

    /// <summary>The object spaces the automation host hands to scripts, here over an in-memory data layer.</summary>
    public class ScriptObjectSpaces : IApplicationObjectSpace
    {
        public static readonly IObjectSpaceProvider Provider = new ScriptObjectSpaceProvider();

        public IObjectSpace CreateObjectSpace() => Provider.CreateObjectSpace();
        public IObjectSpace CreateObjectSpace(Type type) => Provider.CreateObjectSpace();
        public IObjectSpaceProvider ObjectSpaceProvider => Provider;
        public IList<IObjectSpaceProvider> ObjectSpaceProviders => new[] { Provider };
    }

    public class OfficeScriptTests
    {
        private static IDictionary<string, object> Run(string script, Dictionary<string, object> inputs)
        {
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", script));
            return WorkflowInvoker.Invoke(activity, inputs);
        }

        private static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N") + extension);

        [Fact]
        public void AScriptFillsTheCellsOfASheetAndReadsItsFormulasResult()
        {
            string file = TempFile(".xlsx");
            var workbook = new Workbook();
            workbook.Worksheets[0].Cells["A3"].FormulaInvariant = "=A1*A2";
            workbook.SaveDocument(file, DocumentFormat.Xlsx);
            try
            {
                var outputs = Run("SheetFormula.xaml", new Dictionary<string, object> { { "ScriptInput", file } });

                Assert.Equal(42, outputs["ScriptOutput"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AScriptReadsTheDecimalItPutInACellByIndex()
        {
            Assert.Equal(12.75m, Run("SheetDecimal.xaml", new Dictionary<string, object>())["ScriptOutput"]);
        }

        [Fact]
        public void AScriptSavesASheetItLoadedFromAFileToAnotherFile()
        {
            string file = TempFile(".xlsx"), copy = TempFile(".xlsx");
            var workbook = new Workbook();
            workbook.Worksheets[0].Cells["A2"].FormulaInvariant = "=A1*7";
            workbook.SaveDocument(file, DocumentFormat.Xlsx);
            try
            {
                Run("SheetSave.xaml", new Dictionary<string, object> { { "ScriptInput", file }, { "File", copy } });

                var saved = new Workbook();
                saved.LoadDocument(copy);
                Assert.Equal(42, saved.Worksheets[0].Cells["A2"].Value.NumericValue);
            }
            finally
            {
                File.Delete(file);
                File.Delete(copy);
            }
        }

        /// <summary>A new sheet saved without a file goes to the desktop as spreadsheet.xlsx.</summary>
        [Fact]
        public void AScriptSavesANewSheetWithoutAFileToTheDesktop()
        {
            string desktop = TempFile("");
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            try
            {
                Run("SheetSaveNew.xaml", new Dictionary<string, object>());

                var saved = new Workbook();
                saved.LoadDocument(Path.Combine(desktop, "spreadsheet.xlsx"));
                Assert.Equal(6, saved.Worksheets[0].Cells["A1"].Value.NumericValue);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
                Directory.Delete(desktop, true);
            }
        }

        [Fact]
        public void AScriptMovesACardOfANewBoardToAnotherStatus()
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));

            var cards = (KanbanCardCollection)Run("MoveCard.xaml", new Dictionary<string, object>())["ScriptOutput"];

            Assert.Equal(new[] { "Write the notes" }, cards.Select(c => c.Caption));
        }

        [Fact]
        public void AScriptFindsACardByCaptionPastACardWithoutOne()
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));

            var card = (KanbanCard)Run("FindCard.xaml", new Dictionary<string, object>())["ScriptOutput"];

            Assert.Equal("Write the notes", card.Caption);
        }

        [Fact]
        public void AScriptFindsADocumentWhoseNameHasAQuote()
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            string key;
            using (var objectSpace = ScriptObjectSpaces.Provider.CreateObjectSpace())
            {
                var document = objectSpace.CreateObject<DocumentObject>();
                document.Name = "Mary's letter";
                objectSpace.CommitChanges();
                key = document.Oid.ToString();
            }
            var parameters = new ParameterList { new Parameter("name", "Mary's letter") };

            var found = (DocumentItem)Run("FindLetter.xaml", new Dictionary<string, object> { { "Criteria", "Name = '{name}'" }, { "Parameters", parameters } })["ScriptOutput"];

            Assert.Equal(key, found.DocumentId);
        }

        [Fact]
        public void AScriptWritesADocumentFromHtmlAndText()
        {
            string file = TempFile(".txt");
            try
            {
                Run("WriteLetter.xaml", new Dictionary<string, object> { { "ScriptInput", file } });

                Assert.Equal("Dear customer,\nthank you.Regards", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AScriptMergesARecordIntoTheTwoFieldsOfATemplate()
        {
            const string template = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0 Dear {\field{\*\fldinst MERGEFIELD Customer.Name}{\fldrslt Name}},\par your order ships to {\field{\*\fldinst {MERGEFIELD City}}{\fldrslt City}}.\par}";
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            string templateCopy = TempFile(".rtf"), letter = TempFile(".txt");
            string key;
            using (var objectSpace = ScriptObjectSpaces.Provider.CreateObjectSpace())
            {
                var source = objectSpace.CreateObject<SnapDatasourceObject>();
                source.Name = "Customer";
                var report = objectSpace.CreateObject<SnapReportObject>();
                report.Name = "Letter";
                report.Content = Encoding.Default.GetBytes(template);
                report.FormSource = source;
                report.SaveFileLocation = templateCopy;
                objectSpace.CommitChanges();
                key = report.Oid.ToString();
            }
            try
            {
                Run("MergeLetter.xaml", new Dictionary<string, object>
                {
                    { "ScriptInput", key }, { "Customer", new Customer { Name = "Ada Lovelace", City = "London" } }, { "File", letter }
                });

                Assert.Equal("Dear Ada Lovelace,\nyour order ships to London.\n", File.ReadAllText(letter));
            }
            finally
            {
                File.Delete(templateCopy);
                File.Delete(letter);
            }
        }

        [Fact]
        public void AScriptMergesARecordIntoATemplateWithoutAFormSource()
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            string templateCopy = TempFile(".rtf"), letter = TempFile(".txt");
            string key;
            using (var objectSpace = ScriptObjectSpaces.Provider.CreateObjectSpace())
            {
                var report = objectSpace.CreateObject<SnapReportObject>();
                report.Name = "Note";
                report.Content = Encoding.Default.GetBytes(@"{\rtf1\ansi Ships to {\field{\*\fldinst MERGEFIELD City}{\fldrslt City}}.\par}");
                report.SaveFileLocation = templateCopy;
                objectSpace.CommitChanges();
                key = report.Oid.ToString();
            }
            try
            {
                Run("MergeLetter.xaml", new Dictionary<string, object> { { "ScriptInput", key }, { "Customer", new Customer { City = "Paris" } }, { "File", letter } });

                Assert.Equal("Ships to Paris.\n", File.ReadAllText(letter));
            }
            finally
            {
                File.Delete(templateCopy);
                File.Delete(letter);
            }
        }
    }
}
