using System;
using System.Activities;
using System.Activities.Presentation;
using DevExpress.ExpressApp.ReportsV2;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Activity to save a report as a file on disk
    /// </summary>
    [Activity("Save Report")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SaveReportActivity : NativeActivity
    {
        
        /// <summary>
        /// The report to save
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// File containing the path to save the report as
        /// </summary>
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        /// <summary>
        /// The format in which the report is to be saved
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Format { get; set; }


        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public SaveReportActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var format = Format.Get(context);
            // Parsing is case sensitive and throws on unknown names, so "pdf" fails while "Pdf"
            // works; a numeric string would also parse.
            var reportFormat = (ReportFormatEnum)Enum.Parse(typeof (ReportFormatEnum), format);
            var file = File.Get(context);
            // The export overwrites or creates the file at the given path; its folder must already
            // exist.
            report.SaveReportAs(file,reportFormat);
        }
    }
}
