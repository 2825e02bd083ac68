using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CydeRex.Core.Settings;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SmartXLS;
using WELVANIX.Data;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.ImportLib.Tests
{
    public class ImportTests
    {
        const string Localhost = "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2";
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData");

        static ParseInputResult ParseCosts(List<ImportWarningEventArgs> warnings)
        {
            var format = new CsvImportFormat();
            format.CsvOptions = new CsvOptions { HasHeaders = true, FieldCount = 5, DelimiterChar = ',', QuoteChar = '"', EscapeChar = '"', CommentChar = '#' };
            format.HasCostChangeBlock = true;
            format.CostChangeOptions = new CostChangeOptions { DescriptionPrefix = "Vendor costs" };
            format.CostChangeMappings = new[]
            {
                new CsvFieldMapping { FieldIndex = 1, FieldName = "Upc" },
                new CsvFieldMapping { FieldIndex = 2, FieldName = "SupplierId" },
                new CsvFieldMapping { FieldIndex = 3, FieldName = "CaseCost" },
                new CsvFieldMapping { FieldIndex = 4, FieldName = "CasePack" },
                new CsvFieldMapping { FieldIndex = 5, FieldName = "EffDate", Format = "MM/dd/yyyy" },
            };
            var importer = new CsvImporter(format, Path.Combine(DataDir, "costs.csv"));
            importer.ImportWarning += (s, e) => warnings.Add(e);
            using (var sr = new StreamReader(Path.Combine(DataDir, "costs.csv")))
                return importer.ParseInput(sr);
        }

        [Fact]
        public void CsvCostChangesAreParsedAndTheBadRecordIsReported()
        {
            var warnings = new List<ImportWarningEventArgs>();
            var result = ParseCosts(warnings);

            Assert.Equal(3, result.CostChanges.Count);
            Assert.Equal(1, result.SkippedLineCount);
            var first = result.CostChanges[0];
            Assert.Equal("012345678901", first.Upc);
            Assert.Equal(12.00m, first.CaseCost);
            Assert.Equal(12, first.CasePack);
            Assert.Equal(new DateTime(2024, 3, 4), first.EffDate);
            Assert.Equal(1210.00m, result.CostChanges[2].CaseCost);
            Assert.Contains(warnings, w => w.Message == "Invalid Case Cost: 'abc' (Line=3)");
        }

        [Fact]
        public void FixedWidthAllowancesAreCutByPositionAndTheBadRecordIsReported()
        {
            var format = new FixedWidthImportFormat();
            format.Options.LinesToSkip = 1;
            format.HasAllowanceBlock = true;
            format.AllowanceOptions = new AllowanceOptions { DescriptionPrefix = "Spring deal" };
            format.AllowanceMappings = new[]
            {
                new FixedWidthFieldMapping { FieldName = "Upc", Start = 0, Length = 12 },
                new FixedWidthFieldMapping { FieldName = "SupplierId", Start = 14, Length = 3 },
                new FixedWidthFieldMapping { FieldName = "Amount", Start = 17, Length = 7 },
                new FixedWidthFieldMapping { FieldName = "StartDate", Start = 26, Length = 8, Format = "yyyyMMdd" },
                new FixedWidthFieldMapping { FieldName = "EndDate", Start = 36, Length = 8, Format = "yyyyMMdd" },
            };
            var warnings = new List<string>();
            var importer = new FixedWidthImporter(format, Path.Combine(DataDir, "allowances.txt"));
            importer.ImportWarning += (s, e) => warnings.Add(e.Message);
            var result = importer.ParseInput();

            Assert.Equal(3, result.Allowances.Count);
            var first = result.Allowances[0];
            Assert.Equal("012345678901", first.Upc);
            Assert.Equal("100", first.SupplierId);
            Assert.Equal(1.25m, first.Amount);
            Assert.Equal(new DateTime(2024, 3, 4), first.StartDate);
            Assert.Equal(new DateTime(2024, 4, 30), result.Allowances[2].EndDate);
            Assert.Contains(warnings, w => w.StartsWith("Invalid Start Date: '20241304'"));
        }

        [Fact]
        public void FixedWidthSkipOptionsPassOverATrailerShorterThanTheirFields()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "HDR ALLOWANCE FILE\n012345678901  100   1.25  20240304  20240331\n042345678901  200   2.00  20240401  20240430\nTRL 2\n");
            var format = new FixedWidthImportFormat();
            format.Options.LinesToSkip = 1;
            format.HasAllowanceBlock = true;
            format.AllowanceOptions = new AllowanceOptions { DescriptionPrefix = "Spring deal" };
            format.AllowanceMappings = new[]
            {
                new FixedWidthFieldMapping { FieldName = "Upc", Start = 0, Length = 12 },
                new FixedWidthFieldMapping { FieldName = "SupplierId", Start = 14, Length = 3 },
                new FixedWidthFieldMapping { FieldName = "Amount", Start = 17, Length = 7 },
                new FixedWidthFieldMapping { FieldName = "StartDate", Start = 26, Length = 8, Format = "yyyyMMdd" },
                new FixedWidthFieldMapping { FieldName = "EndDate", Start = 36, Length = 8, Format = "yyyyMMdd" },
            };
            // Supplier 200 is left out, and so is the trailer; both options read past the trailer's end.
            format.Options.SkipOptions.Add(new FwSkipOption { Start = 14, Length = 3, SkipValue = "200", SkipReason = "supplier" });
            format.Options.SkipOptions.Add(new FwSkipOption { Start = 0, Length = 3, SkipValue = "TRL", SkipReason = "trailer", SkipOutput = { new FwSkipOutput { Description = "Count", Start = 4, Length = 6 } } });
            var warnings = new List<string>();
            var importer = new FixedWidthImporter(format, file);
            importer.ImportWarning += (s, e) => warnings.Add(e.Message);
            var result = importer.ParseInput();
            File.Delete(file);

            Assert.Equal("012345678901", Assert.Single(result.Allowances).Upc);
            Assert.Contains(warnings, w => w.StartsWith("Skip Line Reason: trailer") && w.Contains("Count: 2 |"));
        }

        [Fact]
        public void ExcelAllowancesAreReadCellByCellAndTheBadRowIsReported()
        {
            var format = new ExcelImportFormat();
            format.ExcelOptions.RowStart = 2;
            format.ExcelOptions.DefaultSheetIndex = 1;
            format.HasAllowanceBlock = true;
            format.AllowanceOptions = new AllowanceOptions { DescriptionPrefix = "Spring deal" };
            format.AllowanceMappings = new[]
            {
                new ExcelFieldMapping { FieldName = "Upc", Column = "A" },
                new ExcelFieldMapping { FieldName = "Amount", Column = "B" },
                new ExcelFieldMapping { FieldName = "StartDate", Column = "C", Format = "MM/dd/yyyy" },
                new ExcelFieldMapping { FieldName = "EndDate", Column = "D", Format = "MM/dd/yyyy" },
                new ExcelFieldMapping { FieldName = "SupplierId", Column = "E" },
            };
            var warnings = new List<string>();
            var importer = new ExcelImporter(format, Path.Combine(DataDir, "allowances.xlsx"));
            importer.ImportWarning += (s, e) => warnings.Add(e.Message);
            var result = importer.ParseInput(new WorkBook());

            Assert.Equal(3, result.Allowances.Count);
            Assert.Equal("12345678901", result.Allowances[0].Upc);
            Assert.Equal(1.25m, result.Allowances[0].Amount);
            Assert.Equal(new DateTime(2024, 3, 31), result.Allowances[0].EndDate);
            Assert.Equal("200", result.Allowances[2].SupplierId);
            Assert.Contains(warnings, w => w.Contains("Invalid Amount: 'abc'"));
        }

        [Fact]
        public void OptionsAreCheckedOnTheDatabaseOfTheLicence()
        {
            // At head office the importers' connection resolves to the profile's Hq connection;
            // the options check opens it, which is where a run without SQL Server stops.
            UseSettings(new LicensingSettings { StoreType = StoreType.ChainHq });
            DataController.ConnectionProfile = new ConnectionProfile("ServerApps");
            DataController.ConnectionProfile.Connections["Hq"] = new DataConnection("Hq", Localhost);
            var format = new CsvImportFormat { HasCostChangeBlock = true, CostChangeOptions = new CostChangeOptions() };
            Assert.Throws<SqlException>(() => new CsvImporter(format, Path.Combine(DataDir, "costs.csv")).IsValidImportFormat());
        }

        [Fact]
        public void CostChangesAreBatchedBySupplierAndDateAndStopAtTheSupplierLookup()
        {
            var result = ParseCosts(new List<ImportWarningEventArgs>());
            using (var adapter = new DataAccessAdapter(Localhost, false, CatalogNameUsage.ForceName, "CydeRex"))
            using (var cn = new SqlConnection(Localhost))
            {
                var processor = new CostChangeBlockProcessor(new CostChangeOptions(), adapter, cn, result.CostChanges);
                // One batch per supplier and effective date: the two supplier 100 rows share one.
                Assert.Equal(new[] { "100_03/04/2024", "200_03/11/2024" }, processor.BlockAdds.Keys.OrderBy(k => k).ToArray());
                Assert.Equal(2, processor.BlockAdds["100_03/04/2024"].Count);
                // Writing starts by checking the supplier on file, which needs SQL Server.
                var ex = Assert.Throws<ORMQueryExecutionException>(() => processor.ProcessBlockAdds("100_03/04/2024", processor.BlockAdds["100_03/04/2024"]));
                Assert.IsType<SqlException>(ex.InnerException);
            }
        }

        [Fact]
        public void APriceThatIsNoNumberIsReportedAndADotPriceReadsTheSameUnderAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var block = new PriceBatchBlock(new PriceBatchOptions());
                block.FillFromCurrentRecord("PriceAmt", "$1.99", null);
                Assert.Equal(1.99m, block.PriceAmt);
                block.FillFromCurrentRecord("PriceAmt", "abc", null);
                Assert.Contains("Invalid Price: 'abc'", block.ValidationErrors);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AQuotedHeaderValueWithACommaStaysOneField()
        {
            var header = new HEADER_DCT();
            header.Fill("INSERT INTO HEADER_DCT VALUES('HM','00000001',,,,,,,,,,'ADD','PRICES, WEEK 12',,,,,,,,,,'1.0');");
            Assert.Equal("PRICES, WEEK 12", header.H13_BatchDescription);
            Assert.Equal("1.0", header.H23_DictionaryRevision);
        }

        [Fact]
        public void ASilFileWithLineFeedsThatOpensWithATableDefinitionReachesItsHeader()
        {
            UseSettings(new LicensingSettings { StoreType = StoreType.ChainHq });
            DataController.ConnectionProfile = new ConnectionProfile("ServerApps");
            DataController.ConnectionProfile.Connections["Hq"] = new DataConnection("Hq", Localhost);
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "CREATE TABLE HEADER_DCT(F901 CHAR(2));\nINSERT INTO HEADER_DCT VALUES('HM','00000001',,,,,,,,,,'ADD','PRICES',,,,,,,,,,'1.0');\n");
            var progress = new List<string>();
            var importer = new PrivaNoImporter();
            importer.ImportProgress += (s, e) => progress.Add(e.Message);

            // The header's import starts by reading the stores, which needs SQL Server.
            Assert.Throws<SqlException>(() => importer.ParseInput(file));
            File.Delete(file);
            Assert.Contains(progress, m => m.StartsWith("Processing HEADER_DCT [H01: HM"));
        }
    }
}
