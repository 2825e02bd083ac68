using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing.Imaging;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.SnapReport;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document.SnapActivities
{
    /// <summary>
    /// Creates a snap report wrapper from a stored report id.
    /// </summary>
    [ActivityAttribute("New SnapReport")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class NewSnapReportActivity : NativeActivity<SnapReportItem>
    {
        [RequiredArgument]
        public InArgument<string> Record { get; set; }
        public NewSnapReportActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        /// <summary>
        /// Loads the snap report with the given id and returns it to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            // The record id must parse as a Guid; any other text stops the workflow with a format
            // error.
            if (Guid.TryParse(this.Record.Get(context), out Guid recordObj))
            {
                // The object space comes from the workflow execution properties under
                // "AutomationObjectSpace" and must be present.
                var xpoObjectSpace = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");
                Guard.ArgumentNotNull(xpoObjectSpace, "IObjectSpace");
                var document = xpoObjectSpace.GetObjectByKey<SnapReportObject>(recordObj);
                if (document == null)
                {
                    throw new Exception("Snap Report not found");
                }
                this.Result.Set(context, new Document.SnapReportItem(document));
            }
            else
            {
                throw new Exception("Snap Id is incorrectly formatted.");
            }
        }
    }
    /// <summary>
    /// An activity used to get a record from the associated object space. The targeted record comes from a workflow parameter or a form link activity.
    /// </summary>
    [ActivityAttribute("Get SnapReport")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public class GetSnapReportRecordActivity : ObjectSpaceActivity
    {
        [Browsable(false)]
        public InArgument<string> Key { get; set; }
        public string RecordId { get; set; }
        /// <summary>
        /// The output returned to the next activity.
        /// </summary>
        public OutArgument<Document.SnapReportItem> Result { get; set; }
        /// <summary>
        /// An empty default constructor
        /// </summary>
        public GetSnapReportRecordActivity() : base()
        {
        }
        /// <summary>
        /// Reads the targeted report id and returns the snap report to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            // A "TargetRecordId" execution property takes priority over the Key argument, which in
            // turn takes priority over RecordId.
            string targetRecordId = context.Properties.Find("TargetRecordId") as string;
            if (targetRecordId == null)
            {
                targetRecordId = Key.Get(context);
                if (targetRecordId == null && RecordId != null)
                {
                    targetRecordId = RecordId;
                }
            }
            Type recordType = typeof(SnapReportObject);
            // Even the string fallback below runs only when the id parses as a Guid, so non-Guid
            // string keys are never tried.
            if (Guid.TryParse(targetRecordId, out Guid recordId))
            {
                IMainObjectSpace xpoObjectSpace = base.GetObjectSpace(context);
                object result = xpoObjectSpace.GetObjectByKey(recordType, recordId);
                // When the Guid lookup finds nothing, the same id is tried again as a string key.
                if (result == null && targetRecordId.IsNotNullOrEmpty())
                {
                    // But sometimes the key gets set as a string if its from a string
                    result = xpoObjectSpace.GetObjectByKey(recordType, targetRecordId);
                }
                if (result == null)
                {
                    throw new System.Exception("SnapReport Record not found");
                }
                this.Result.Set(context, new Document.SnapReportItem((SnapReportObject)result));
            }
            else
            {
                throw new System.Exception("SnapReport Id is incorrectly formatted.");
            }
        }
    }
    /// <summary>
    /// An activity to find a record from the targeted object space.
    /// </summary>
    [ActivityAttribute("Find SnapReport")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FindSnapReportActivity : NativeActivity<SnapReportItem>
    {
        /// <summary>
        /// The search criteria to search the targeted object space.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Criteria { get; set; }
        /// <summary>
        /// Any parameter values that show up in the search criteria curly brackets.
        /// </summary>
        public InArgument<ParameterList> Parameters { get; set; }
        /// <summary>
        /// An empty default contructor.
        /// </summary>
        public FindSnapReportActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        /// <summary>
        /// Find the record with the given criteria and return the report to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            IObjectSpace objSpace = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");
            Guard.ArgumentNotNull(objSpace, "IObjectSpace");
            string __criteria = this.Criteria.Get(context);
            ParameterList __parameters = Parameters.Get(context);
            if (__parameters != null)
            {
                foreach (Common.Parameter workflowParameter in __parameters)
                {
                    // Parameters with an empty name or value are skipped, so their "{Name}"
                    // placeholders stay in the criteria text.
                    if (!string.IsNullOrEmpty(workflowParameter.Name) && !string.IsNullOrEmpty(workflowParameter.Value))
                    {
                        string searchString = "{" + workflowParameter.Name + "}";
                        // Values are inserted as raw text, so a value must already be in criteria
                        // syntax, such as a quoted string.
                        __criteria = __criteria.Replace(searchString, workflowParameter.Value);
                    }
                }
            }
            // The string is parsed as criteria syntax; when several records match, one of them is
            // returned.
            SnapReportObject record = objSpace.FindObject<SnapReportObject>(CriteriaOperator.Parse(__criteria));
            if (record == null)
            {
                throw new Exception("Snap Report not found");
            }
            this.Result.Set(context, new SnapReportItem(record));
        }
    }
    /// <summary>
    /// Gets the office document rtf.
    /// </summary>
    [ActivityAttribute("Get SnapReport Rtf")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetSnapReportRtfActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        public GetSnapReportRtfActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            
            // A null Document argument value throws here, because the argument is read without a
            // check.
            this.Result.Set(context, document.RtfText);
        }
    }
    /// <summary>
    /// Gets the report html.
    /// </summary>
    [ActivityAttribute("Get SnapReport Html")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetSnapReportHtmlActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        public GetSnapReportHtmlActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            
            this.Result.Set(context, document.HtmlText);
        }
    }
    /// <summary>
    /// Save the document to a file path.
    /// </summary>
    [ActivityAttribute("Save SnapReport")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SaveSnapReportActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        [RequiredArgument]
        public InArgument<string> File { get; set; }
        public SaveSnapReportActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            string file = this.File.Get(context);
            // Passing an empty file uses the report's save location or the desktop default chosen
            // inside Save.
            document.Save(file);
        }
    }
    /// <summary>
    /// Save the report into a document.
    /// </summary>
    [ActivityAttribute("Save SnapReport To Doc")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SaveSnapReportDocActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        [RequiredArgument]
        public InArgument<Document.DocumentItem> DocItem { get; set; }
        public SaveSnapReportDocActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem snapReport = this.Document.Get(context);
            Document.DocumentItem document = this.DocItem.Get(context);
            // The document is filled and saved only when the report has non-empty RTF.
            snapReport.Save(document);
        }
    }
    /// <summary>
    /// Instructs that the report will create a preview of the report.
    /// </summary>
    [ActivityAttribute("Generate SnapReport")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SnapCreateReportActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        public SnapCreateReportActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            // The report is bound to its data and exported to its save location or the desktop
            // default.
            document.CreateReport();
        }
    }
    /// <summary>
    /// Generates a mail merge of a snap report with a data object.
    /// </summary>
    [ActivityAttribute("Generate Mail Merge")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class SnapCreateMailMergeActivity<T> : NativeActivity<SnapReportItem>
    {
        /// <summary>
        /// Gets/sets the document.
        /// </summary>
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        /// <summary>
        /// Gets/sets the data.
        /// </summary>
        [RequiredArgument]
        public InArgument<T> Data { get; set; }

        public SnapCreateMailMergeActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        /// <summary>
        /// Merges the data into the report and returns the merged report to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            T record = this.Data.Get(context);
            // Returns null when the report has no database report or the data is null, so later
            // steps must handle a null result.
            SnapReportItem mailMergeDocument = document.MailMerge(record);
            this.Result.Set(context, mailMergeDocument);
        }
    }
    /// <summary>
    /// Generates a mail merge of a snap report with a record.
    /// </summary>
    [ActivityAttribute("Generate Record Mail Merge")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class SnapCreateMailMergeRecordActivity<T> : NativeActivity<SnapReportItem>
    {
        /// <summary>
        /// Gets/sets the document.
        /// </summary>
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        /// <summary>
        /// Gets/sets the record.
        /// </summary>
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public SnapCreateMailMergeRecordActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        /// <summary>
        /// Merges the record into the report and returns the merged report to the next activity.
        /// </summary>
        /// <param name="context">The context for this instance.</param>
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            T record = this.Record.Get(context);
            // Same single-object merge as the data variant; a null record gives a null result.
            SnapReportItem mailMergeDocument = document.MailMerge(record);
            this.Result.Set(context, mailMergeDocument);
        }
    }
    /// <summary>
    /// Sets the current report's parameter.
    /// </summary>
    [ActivityAttribute("Set SnapReport Parameter")]
    [System.Activities.Presentation.ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SnapSetParameterActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SnapReportItem> Document { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<object> Value { get; set; }
        public SnapSetParameterActivity() : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        protected override void Execute(NativeActivityContext context)
        {
            SnapReportItem document = this.Document.Get(context);
            string name = this.Name.Get(context);
            object value = this.Value.Get(context);

            // An unknown parameter name is silently ignored.
            document.SetParameter(name, value);
        }
    }
}
