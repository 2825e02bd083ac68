using System;
using System.Runtime.Remoting.Contexts;
using DevExpress.ExpressApp.ReportsV2;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Represents a report.
    /// Encapsulates the XpoObject of type ReportDataV2 and the genrated report.
    /// </summary>
    public class ReportItem
    {
        private XtraReport report;
        private ReportDataV2 reportObject;

        public ReportItem(ReportDataV2 reportObject)
        {
            this.reportObject = reportObject;
            // Loads the stored layout once; every later call works on this one XtraReport
            // instance.
            report = ReportDataProvider.ReportsStorage.LoadReport(reportObject);
            // Prevents the parameter prompt, so values must come from the set-parameter steps or
            // the stored defaults.
            report.RequestParameters = false;
        }

        public String ReportId
        {
            get { return reportObject.Oid.ToString(); }
        }

        /// <summary>
        /// Saves the generated report to a local file
        /// </summary>
        /// <param name="path">Full file path for saving the report to</param>
        /// <param name="format">The format in which to save the report</param>
        public void SaveReportAs(string path, ReportFormatEnum format)
        {
            // Values outside the enum fall back to PDF export.
            switch (format)
            {
                case ReportFormatEnum.Csv:
                    report.ExportToCsv(path);
                    break;
                case ReportFormatEnum.Html:
                    report.ExportToHtml(path);
                    break;
                case ReportFormatEnum.Mht:
                    report.ExportToMht(path);
                    break;
                case ReportFormatEnum.Pdf:
                    report.ExportToPdf(path);
                    break;
                case ReportFormatEnum.Rtf:
                    report.ExportToRtf(path);
                    break;
                case ReportFormatEnum.Text:
                    report.ExportToText(path);
                    break;
                case ReportFormatEnum.Xls:
                    report.ExportToXls(path);
                    break;
                case ReportFormatEnum.Xlsx:
                    report.ExportToXlsx(path);
                    break;
                default:
                    report.ExportToPdf(path);
                    break;
            }
        }

    /// <summary>
    /// Sets a parameter on the report
    /// </summary>
    /// <param name="name">The name of the parameter to set. Not the display name</param>
    /// <param name="value">The value for the parameter</param>
    public void SetParameter(string name, object value)
        {
            // Only the first parameter with a matching name is set.
            foreach (var parameter in report.Parameters)
            {
                if (parameter.Name == name)
                {
                    parameter.Value = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the data source and generates the report
        /// </summary>
        /// <param name="items">The data source</param>
        public void GenerateReport(object items)
        {
            report.DataSource = items;
        }

        /// <summary>
        /// Sets the data source to a new XPCollection of the type specified in the report object (Used in list view reports) and generates the report
        /// </summary>
        public void GenerateReport()
        {
            // With no data type name the existing data source is kept unchanged.
            if (string.IsNullOrEmpty(reportObject.DataTypeName))
            {
                return;
            }
            var type = TypeExtensions.GetType(reportObject.DataTypeName);
            // The collection uses the session of the stored report object, so it reads from the
            // same data layer that loaded the report.
            var xpCollection = new XPCollection(reportObject.Session, type);   
            report.DataSource = xpCollection;
        }

        /// <summary>
        /// Prints the report.
        /// </summary>
        public void PrintReport()
        {
            // Prints to the default printer without a dialog; the print tool is disposed after
            // printing.
            using (var printTool = new ReportPrintTool(report))
            {
                printTool.Print();
            }
        }
    }
}
