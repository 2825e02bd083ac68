// Stand-in for DevExpress, which no registry serves: turns a stored report into an XtraReport. A predefined report
// is created from its class; the stand-in has no reader for layouts saved in Content (REPX), so those are refused.
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraReports.UI;

namespace DevExpress.ExpressApp.ReportsV2
{
    public class ReportStorageBase
    {
        public virtual XtraReport LoadReport(ReportDataV2 reportData)
        {
            if (reportData.PredefinedReportType != null)
            {
                return (XtraReport)Activator.CreateInstance(reportData.PredefinedReportType);
            }
            throw new NotSupportedException("The report '" + reportData.DisplayName + "' is a stored layout; the DevExpress stand-in reads no report layouts.");
        }
    }
}
