using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using QuabeRa.Automation.Browser.BusinessObjects;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Automation.Core.Browser.BusinessObjects;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Automation.Core.Browser.Enums;
using QuabeRa.Activities.Spreadsheet;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.Activities.Browser.Tests
{
    /// <summary>
    /// The object spaces the automation host hands to scripts, here over an in-memory data layer; like the host's, their
    /// units of work are XpoUnitOfWork, through which a script's element definitions are listed.
    /// </summary>
    public class ScriptObjectSpaces : IApplicationObjectSpace
    {
        public static readonly IObjectSpaceProvider Provider = new HostObjectSpaceProvider();

        private class HostObjectSpaceProvider : MainPersistentObjectSpaceProvider
        {
            public HostObjectSpaceProvider() : base((IDbConnection)null) { }

            protected override UnitOfWork CreateUnitOfWork(IDataLayer dataLayer) => new XpoUnitOfWork(dataLayer);
        }

        public IObjectSpace CreateObjectSpace() => Provider.CreateObjectSpace();
        public IObjectSpace CreateObjectSpace(Type type) => Provider.CreateObjectSpace();
        public IObjectSpaceProvider ObjectSpaceProvider => Provider;
        public IList<IObjectSpaceProvider> ObjectSpaceProviders => new[] { Provider };
    }

    public class ScrapeScriptTests
    {
        [Fact]
        public void AScriptScrapesTheRowsOfATableOnThePage()
        {
            PageBrowser.Html = @"<html><body><table id=""prices""><thead><tr><td>Fruit</td><td>Price</td><td>Note</td></tr></thead><tbody>
<tr><td>Apples</td><td>1.20</td><td>-</td></tr><tr><td>Pears</td><td>0.95</td><td>-</td></tr>
</tbody></table><button id=""next"">Next</button></body></html>";
            string lastPage = @"<html><body><table id=""prices""><thead><tr><td>Fruit</td><td>Price</td><td>Note</td></tr></thead><tbody>
<tr><td>Total</td><td>2.15</td><td>-</td></tr></tbody></table><button id=""next"" disabled>Next</button></body></html>";
            PageBrowser.NextHtml = lastPage;

            // Each page is read once: the next button is clicked before the page it opens is read.
            Assert.Equal(new[] { "Apples|1.20|-", "Pears|0.95|-", "Total|2.15|-" }, ScrapePrices(withNextButton: true));

            // A table with no next button is read on its one page.
            PageBrowser.Html = lastPage;
            Assert.Equal(new[] { "Total|2.15|-" }, ScrapePrices(withNextButton: false));
        }

        [Fact]
        public void ADataScrapeReadsEachPageOnceAndStopsAtTheDisabledNextButton()
        {
            string firstPage = @"<html><body><table id=""fruit""><tr><td class=""fruit"">Apples</td></tr><tr><td class=""fruit"">Pears</td></tr></table>
<button id=""next"">Next</button></body></html>";
            PageBrowser.Html = firstPage;
            PageBrowser.NextHtml = @"<html><body><table id=""fruit""><tr><td class=""fruit"">Plums</td></tr></table><button id=""next"" disabled>Next</button></body></html>";
            Assert.Equal(new[] { "Apples|Pears", "Plums" }, Scrape("ScrapeFruit.xaml", "fruit", WebDataTypeEnum.Scraper, true, c => c.Css = "td.fruit"));

            // Data with no next button is read on its one page.
            PageBrowser.Html = firstPage;
            Assert.Equal(new[] { "Apples|Pears" }, Scrape("ScrapeFruit.xaml", "fruit", WebDataTypeEnum.Scraper, false, c => c.Css = "td.fruit"));
        }

        [Fact]
        public void AScriptPutsTheScrapedRowsOfATableIntoANewSheet()
        {
            PageBrowser.Html = @"<html><body><table id=""prices""><thead><tr><td>Fruit</td><td>Price</td></tr></thead><tbody>
<tr><td>Apples</td><td>1.20</td></tr><tr><td>Pears</td><td>0.95</td></tr></tbody></table></body></html>";
            var sheet = (SpreadsheetItem)Run("PricesToSheet.xaml", "prices", WebDataTypeEnum.Table, false, PriceColumns(2));

            Assert.Equal(new[] { "Pears", "0.95" }, new[] { sheet.GetCellValueText(0, 1), sheet.GetCellValueText(1, 1) });
        }

        [Fact]
        public void AScriptAddsTheScrapedRowsOfATableBelowTheRowsOfASheet()
        {
            PageBrowser.Html = @"<html><body><table id=""prices""><tbody><tr><td>Apples</td></tr><tr><td>Pears</td></tr></tbody></table></body></html>";
            var sheet = (SpreadsheetItem)Run("PricesAddedToSheet.xaml", "prices", WebDataTypeEnum.Table, false, PriceColumns(1));

            Assert.Equal(new[] { "Apples", "Pears", "Apples", "Pears" }, Enumerable.Range(0, 4).Select(row => sheet.GetCellValueText(0, row)));
        }

        /// <summary>The "prices" table's scrape and its three columns.</summary>
        private static IEnumerable<string> ScrapePrices(bool withNextButton) =>
            Scrape("ScrapePrices.xaml", "prices", WebDataTypeEnum.Table, withNextButton, PriceColumns(3));

        private static Action<HtmlDataColumnObject>[] PriceColumns(int count) =>
            Enumerable.Range(0, count).Select(i => (Action<HtmlDataColumnObject>)(c => { c.ColumnIndex = i; c.SheetColumnIndex = i; })).ToArray();

        private static IEnumerable<string> Scrape(string scriptFile, string tableId, WebDataTypeEnum dataType, bool withNextButton, params Action<HtmlDataColumnObject>[] columns) =>
            ((WebDataCollection)Run(scriptFile, tableId, dataType, withNextButton, columns)).Select(r => string.Join("|", r.Columns.Select(c => c.Value)));

        /// <summary>Runs the script of the given file with the scrape of the table whose id is given, of the given data type and columns.</summary>
        private static object Run(string scriptFile, string tableId, WebDataTypeEnum dataType, bool withNextButton, params Action<HtmlDataColumnObject>[] columns)
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            TypeRepository.Register<IAutomationBrowser>(typeof(PageBrowser));
            string key;
            using (var objectSpace = ScriptObjectSpaces.Provider.CreateObjectSpace())
            {
                var script = objectSpace.CreateObject<ScheduledWorkflow>();
                script.Name = tableId;
                var data = objectSpace.CreateObject<HtmlDataObject>();
                data.DataType = dataType;
                if (withNextButton)
                {
                    var next = objectSpace.CreateObject<HtmlElementObject>();
                    next.Id = "next";
                    next.Script = script;
                    data.NextButton = next;
                }
                foreach (var set in columns)
                {
                    var column = objectSpace.CreateObject<HtmlDataColumnObject>();
                    set(column);
                    data.DataColumns.Add(column);
                }
                var table = objectSpace.CreateObject<HtmlElementObject>();
                table.Id = tableId;
                table.DataObject = data;
                table.Script = script;
                objectSpace.CommitChanges();
                key = table.ObjectId;
            }

            // The designer writes the key of the element definition into the script.
            string xaml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", scriptFile)).Replace("{ElementKey}", key);
            Activity activity = ActivityXamlServices.Load(new StringReader(xaml));
            return WorkflowInvoker.Invoke(activity)["ScriptOutput"];
        }

        [Fact]
        public void AScriptReadsATypedValueOfContentScrapedFromThePage()
        {
            PageBrowser.Html = @"<html><body><table>
<tr><td class=""fruit"">Apples</td><td><span class=""price"" data-value=""1.20"">$1.20</span></td></tr>
<tr><td class=""fruit"">Pears</td><td><span class=""price"" data-value=""0.95"">$0.95</span></td></tr>
</table></body></html>";
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            TypeRepository.Register<IAutomationBrowser>(typeof(PageBrowser));

            // The designer sets the scraped columns up in the script: a CSS selector, the attribute read, the value's kind.
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "ScrapedPrice.xaml"));

            Assert.Equal(0.95m, WorkflowInvoker.Invoke(activity)["ScriptOutput"]);
        }

        [Fact]
        public void ASequenceWhoseConditionHeldInOneRunRunsItsStepsInTheNext()
        {
            // The host runs every instance of a script from the same activity.
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "RunTwice.xaml"));
            WorkflowInvoker.Invoke(activity);

            Assert.Equal("ran", WorkflowInvoker.Invoke(activity)["ScriptOutput"]);
        }
    }
}
