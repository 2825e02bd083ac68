using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.Activities.Report.Tests
{
    public class Sale
    {
        public string Product { get; set; }
        public int Quantity { get; set; }
    }

    /// <summary>A made-up predefined report: a title bound to the Title parameter, one line per sale.</summary>
    public class SalesReport : XtraReport
    {
        public SalesReport()
        {
            var title = new Parameter { Name = "Title" };
            Parameters.Add(title);
            var header = new TopMarginBand { HeightF = 30 };
            var titleLabel = new XRLabel { Bounds = new RectangleF(0, 0, 300, 20) };
            titleLabel.DataBindings.Add(new XRBinding("Text", title, ""));
            header.Controls.Add(titleLabel);
            var detail = new DetailBand { HeightF = 20 };
            var product = new XRLabel { Bounds = new RectangleF(0, 0, 150, 20) };
            product.DataBindings.Add(new XRBinding("Text", null, "Sales.Product"));
            var quantity = new XRLabel { Bounds = new RectangleF(150, 0, 100, 20) };
            quantity.DataBindings.Add(new XRBinding("Text", null, "Sales.Quantity", "{0} pcs"));
            detail.Controls.Add(product);
            detail.Controls.Add(quantity);
            Bands.Add(header);
            Bands.Add(detail);
        }
    }

    /// <summary>The object spaces the automation host hands to scripts, here over an in-memory data layer.</summary>
    public class ScriptObjectSpaces : IApplicationObjectSpace
    {
        public static readonly IObjectSpaceProvider Provider = new MainPersistentObjectSpaceProvider((IDbConnection)null);

        public IObjectSpace CreateObjectSpace() => Provider.CreateObjectSpace();
        public IObjectSpace CreateObjectSpace(Type type) => Provider.CreateObjectSpace();
        public IObjectSpaceProvider ObjectSpaceProvider => Provider;
        public IList<IObjectSpaceProvider> ObjectSpaceProviders => new[] { Provider };
    }

    public class ReportScriptTests
    {
        [Fact]
        public void AScriptLoadsAReportSetsItsParameterBindsDataAndExportsIt()
        {
            TypeRepository.Register<IApplicationObjectSpace>(typeof(ScriptObjectSpaces));
            string key;
            using (var objectSpace = ScriptObjectSpaces.Provider.CreateObjectSpace())
            {
                var stored = objectSpace.CreateObject<ReportDataV2>();
                stored.DisplayName = "Sales";
                stored.PredefinedReportType = typeof(SalesReport);
                objectSpace.CommitChanges();
                key = stored.Oid.ToString();
            }
            string file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".csv");
            var sales = new List<Sale> { new Sale { Product = "Apples, red", Quantity = 3 }, new Sale { Product = "Pears", Quantity = 5 } };
            try
            {
                Activity script = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "ExportReport.xaml"));
                WorkflowInvoker.Invoke(script, new Dictionary<string, object> { { "ScriptInput", key }, { "Sales", sales }, { "File", file } });

                Assert.Equal("Sales of the week\r\n\"Apples, red\",3 pcs\r\nPears,5 pcs\r\n", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
