using System.Activities;
using System.Activities.Presentation;
using System.Collections.Generic;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Activity to generate a report.
    /// </summary>
    [Activity("Generate Report")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GenerateReportActivity : NativeActivity
    {
        /// <summary>
        /// Report to generate
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }


        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public GenerateReportActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// Binds the report to all objects of its stored data type; it does nothing when the report
        /// has no data type.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            // Run this after the parameters are set and before saving or printing, since those
            // steps use whatever data source is bound at that moment.
            Report.Get(context).GenerateReport();
        }
    }

    /// <summary>
    /// Activity to generate a report with data.
    /// </summary>
    [Activity("Generate Report with Data")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GenerateReportWithDataActivity<T> : NativeActivity
    {
        /// <summary>
        /// Report to generate
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The data to pass to the report
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<T>> Data { get; set; }


        public GenerateReportWithDataActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// The list replaces any earlier data source on the report; type argument T defaults to
        /// string in the designer.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var data = Data.Get(context);
            report.GenerateReport(data);
        }
    }

    /// <summary>
    /// Activity to generate a report with a single record.
    /// </summary>
    [Activity("Generate Report with Record")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GenerateReportWithRecordActivity<T> : NativeActivity
    {
        /// <summary>
        /// Report to generate
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The record to pass to the report
        /// </summary>
        [RequiredArgument]
        public InArgument<T> Record { get; set; }


        public GenerateReportWithRecordActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// A single object is bound as the data source, so the report shows only this one record.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var data = Record.Get(context);
            report.GenerateReport(data);
        }
    }

    /// <summary>
    /// Enum representing the possible file formats
    /// </summary>
    public enum ReportFormatEnum
    {
        /// <summary>
        /// Member names must match the Format text of the save step exactly, since that text is
        /// parsed by name.
        /// </summary>
        Csv,
        Html,
        Mht,
        Pdf,
        Rtf,
        Text,
        Xls,
        Xlsx
    }
}
