using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Sets a string parameter value for the report
    /// </summary>
    [Activity("Set Report String Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportSetStringParameterActivity : NativeActivity
    {
        /// <summary>
        /// The report for which the parameter is set.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The name of the parameter (not the display name)
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The string value of the report
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        /// <summary>
        /// The display name is taken from the Activity attribute, as for every step here.
        /// </summary>
        public ReportSetStringParameterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// Sets a parameter on a report loaded by an earlier step; the same ReportItem must be
        /// passed on to the generate and output steps.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var parameterName = Name.Get(context);
            var parameterValue = Value.Get(context);
            // Matching is by parameter name and case sensitive; an unknown name is ignored without
            // error, so a misspelling leaves the stored default.
            report.SetParameter(parameterName, parameterValue);
        }
    }

    /// <summary>
    /// Sets a date parameter value for the report
    /// </summary>
    [Activity("Set Report Date Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportSetDateParameterActivity : NativeActivity
    {
        /// <summary>
        /// The report for which the parameter is set.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The name of the parameter (not the display name)
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The date value rof the report
        /// </summary>
        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public ReportSetDateParameterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// The DateTime is stored as is, time part included, so a date-only report parameter
        /// receives whatever time the workflow supplies.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var parameterName = Name.Get(context);
            var parameterValue = Value.Get(context);
            // An unknown parameter name is ignored without error.
            report.SetParameter(parameterName, parameterValue);
        }
    }

    /// <summary>
    /// Sets a bool parameter value for the report
    /// </summary>
    [Activity("Set Report Bool Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportSetBoolParameterActivity : NativeActivity
    {
        /// <summary>
        /// The report for which the parameter is set.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The name of the parameter (not the display name)
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The bool value of the report
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public ReportSetBoolParameterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// Being a value type argument, the value defaults to false when the workflow binds
        /// nothing.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var parameterName = Name.Get(context);
            var parameterValue = Value.Get(context);
            // An unknown parameter name is ignored without error.
            report.SetParameter(parameterName, parameterValue);
        }
    }

    /// <summary>
    /// Sets a number parameter value for the report
    /// </summary>
    [Activity("Set Report Number Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportSetNumberParameterActivity : NativeActivity
    {
        /// <summary>
        /// The report for which the parameter is set.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The name of the parameter (not the display name)
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The number value of the report
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public ReportSetNumberParameterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// The value is passed as an int, so the report parameter should be of an integer type to
        /// accept it.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var parameterName = Name.Get(context);
            var parameterValue = Value.Get(context);
            // An unknown parameter name is ignored without error.
            report.SetParameter(parameterName, parameterValue);
        }
    }

    /// <summary>
    /// Sets a decimal parameter value for the report
    /// </summary>
    [Activity("Set Report Decimal Parameter")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ReportSetDecimalParameterActivity : NativeActivity
    {
        /// <summary>
        /// The report for which the parameter is set.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReportItem> Report { get; set; }

        /// <summary>
        /// The name of the parameter (not the display name)
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The decimal value of the report
        /// </summary>
        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        /// <summary>
        /// The display name is taken from the Activity attribute on this class.
        /// </summary>
        public ReportSetDecimalParameterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// The value is passed as a decimal, so the report parameter should be of a decimal type to
        /// accept it.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var report = Report.Get(context);
            var parameterName = Name.Get(context);
            var parameterValue = Value.Get(context);
            // An unknown parameter name is ignored without error.
            report.SetParameter(parameterName, parameterValue);
        }
    }
}
