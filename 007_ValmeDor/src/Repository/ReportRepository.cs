/*
 * Stores user report layouts as JSON and falls back to layouts embedded in the assembly as
 * resources. GetReport returns the first stored report of a type or builds the built-in one, and
 * GetDefault seeds the file with one built-in report per listed type. SaveChanges swaps in an
 * edited report by ID, stamps it and writes the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.Repository
{
    public class ReportRepository : JsonRepository<BindingList<Report>>
    {
        // current version is V3
        public override string FileName { get; set; } = OptimizerPaths.ConfigurationDirectory + @"\ReportsV3.json";

        private readonly Assembly _assembly = Assembly.GetExecutingAssembly();

        public void SaveChanges(Report report)
        {
            Report existing = Entity.FirstOrDefault(x => x.ID == report.ID);

            //report exists previously in the list, replace it
            if (existing != null)
            {
                // This only replaces: a report whose ID is not already stored is not added by this
                // method.
                int index = Entity.IndexOf(existing);
                Entity[index] = report;
            }
            report.DateModified = DateTime.Now;
            SaveToDisk();
        }

        public Report GetReport(ReportTypes reportType)
        {
            // When several stored reports share a type, the earliest in the list wins.
            return Entity.FirstOrDefault(x => x.Type == reportType) ?? ProgramDefaultReport(reportType);
        }

        public override BindingList<Report> GetDefault()
        {
            // update when new report type is added
            return new BindingList<Report> {
                ProgramDefaultReport(ReportTypes.ShellTubeSalesQuotation),
                ProgramDefaultReport(ReportTypes.AirCoolerSalesQuotation),
                ProgramDefaultReport(ReportTypes.PurchaseQuotation),
            };
        }

        private string ProgramDefaultReportName(ReportTypes reportType)
        {
            switch (reportType)
            {
                case ReportTypes.ShellTubeSalesQuotation:
                    return "ValmeDor.default_shell_tube_quotation.snx";
                case ReportTypes.AirCoolerSalesQuotation:
                    return "ValmeDor.default_air_cooler_quotation.snx";
                case ReportTypes.PurchaseQuotation:
                    return "ValmeDor.default_purchase_quotation.snx";
                default:
                    // An unlisted type gives a null resource name, so the resource lookup below
                    // fails.
                    return null;
            }
        }

        public Stream GetProgramDefaultReportStream(ReportTypes reportType)
        {
            return _assembly.GetManifestResourceStream(ProgramDefaultReportName(reportType));
        }

        public Report ProgramDefaultReport(ReportTypes reportType)
        {
            using (Stream stream = GetProgramDefaultReportStream(reportType))
            using (MemoryStream memStream = new MemoryStream())
            {
                stream.CopyTo(memStream);
                // The ID is the enum name, e.g. ReportTypes.PurchaseQuotation gives the ID
                // "PurchaseQuotation", so every built-in report of a type shares one ID. SnapFile
                // holds the raw resource bytes.
                Report defaultReport = new Report
                {
                    DateModified = DateTime.Now,
                    Name = reportType.Description(),
                    IsDefault = true,
                    Type = reportType,
                    SnapFile = memStream.ToArray(),
                    ID = reportType.ToString(),
                };
                return defaultReport;
            }
        }
    }
}
