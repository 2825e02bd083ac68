/*
 * Looks up one stored report record through the workflow's object space and returns it as a
 * ReportItem for later activities. Execute puts each named parameter into the criteria text,
 * parses the result as a filter, and throws if no record matches.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Activity to find a specific report based on criteria
    /// </summary>
    [Activity("Find Report")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FindReportActivity : NativeActivity<ReportItem>
    {
        /// <summary>
        /// Criteria for finding the report
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Criteria { get; set; }


        /// <summary>
        /// Optional parameters for the criteria.
        /// </summary>
        public InArgument<ParameterList> Parameters { get; set; }



        public FindReportActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The object space has to be supplied as an execution property under this name by an
            // enclosing scope, and Guard rejects a missing one.
            var objectSpace = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");
            Guard.ArgumentNotNull(objectSpace, "IObjectSpace");


            var criteria = Criteria.Get(context);

            var parameterList = Parameters.Get(context);

            var session = ((IObjectSession) objectSpace).Session;

            if (parameterList != null)
            {
                foreach (var parameter in parameterList)
                {
                    // Each {Name} tag is replaced with raw text, so the value must already be
                    // valid criteria syntax; for example, name id with value 'A1' turns [Oid] =
                    // {id} into [Oid] = 'A1'. Parameters with an empty name or value are skipped,
                    // and their tags stay in the criteria.
                    if (!string.IsNullOrEmpty(parameter.Name) && !string.IsNullOrEmpty(parameter.Value))
                    {
                        var tag = "{" + parameter.Name + "}";
                        criteria = criteria.Replace(tag, parameter.Value);
                    }
                }
            }
            // A null match becomes an exception, so the result is never null.
            var reportObject = objectSpace.FindObject<ReportDataV2>(CriteriaOperator.Parse(criteria));
            if (reportObject == null)
            {
                throw new Exception("Report not found");
            }
            else
            {
                Result.Set(context, new ReportItem(reportObject));
            }

        }
    }
}
