/*
 * Prints a ReportItem passed in from an earlier activity by calling its PrintReport method, which
 * sends the loaded report through a print tool.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.XtraReports.UI;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Activity to print a report
    /// </summary>
    [Activity("Print Report")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportPrintActivity : NativeActivity
    {
        /// <summary>
        /// The report to print
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        public ReportPrintActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The report prints as it stands, so its data source and parameters must already be
            // set by earlier activities.
            Report.Get(context).PrintReport();
        }
    }
}
