/*
 * Loads a stored report record by its Guid key from the workflow's object space and returns it as
 * a ReportItem. A key that is not a valid Guid, or that matches no record, ends the activity with
 * an exception instead of a result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ReportsV2;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Report
{
    /// <summary>
    /// Activity to load an existing report by its key.
    /// </summary>
    [Activity("New Report")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class NewReportActivity : NativeActivity<ReportItem>
    {

        /// <summary>
        /// Primary key of the report
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Key { get; set; }

        public NewReportActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Guid key;
            // The key is parsed before the object space is read, so a malformed key such as "abc"
            // throws the format error without any lookup.
            if (Guid.TryParse(Key.Get(context),out key))
            {
                var objectSpace = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");
                Guard.ArgumentNotNull(objectSpace, "IObjectSpace");

                // The lookup is by primary key, and null means no record has that Guid.
                var reportObject = objectSpace.GetObjectByKey<ReportDataV2>(key);
                if (reportObject == null)
                {
                    throw new Exception("Report not found");
                }
                else
                {
                    Result.Set(context, new ReportItem(reportObject));
                }
                
            }
            else
            {
                throw new Exception("Report Id is incorrectly formatted.");
            }
        }
    }
}
