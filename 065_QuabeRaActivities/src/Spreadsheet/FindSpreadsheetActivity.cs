using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity finds a Document Object stored in the common folder/database that meets the specified criteria. <seealso cref="SpreadsheetItem"/>.
    /// </summary>
    /// <typeparam name="T">The type of object to load <see cref="IModuleObject" />  <seealso cref="ISpreadsheetObject"/></typeparam>
    [Activity("Find Spreadsheet")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    [DefaultTypeArgument(typeof(String))]
    public sealed class FindSpreadsheetActivity<T> : NativeActivity<SpreadsheetItem>
    {
        /// <summary>
        /// Criteria identifying the object to find.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<String> Criteria { get; set; }

        /// <summary>
        /// Parameters to Apply to the Criteria.
        /// </summary>
        public InArgument<ParameterList> Parameters { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindSpreadsheetActivity{T}"/> class.
        /// </summary>
        public FindSpreadsheetActivity()
        {
            // The display name is read from the Activity attribute. Keep the attribute on the
            // class, because the constructor depends on it.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            // The object space is supplied by the host as an execution property. Running this
            // activity outside that host stops at the guard below.
            var os = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");
            Guard.ArgumentNotNull(os, "IObjectSpace");
            var criteria = Criteria.Get(context);
            var parameters = Parameters.Get(context);
            // The session is taken by casting the object space, so the host's object space must
            // implement IObjectSession.
            var session = ((IObjectSession)os).Session;

            if (parameters != null)
            {
                foreach (Common.Parameter param in parameters)
                {
                    // A parameter with an empty name or value is skipped, so its "{Name}" tag
                    // stays in the criteria text unchanged.
                    if (!string.IsNullOrEmpty(param.Name) && !string.IsNullOrEmpty(param.Value))
                    {
                        string tag = "{" + param.Name + "}";
                        // This is plain text substitution with no quoting. For example, the
                        // parameter Id=5 turns "Oid = {Id}" into "Oid = 5". A value that is a
                        // string must carry its own quotes.
                        criteria = criteria.Replace(tag, param.Value);
                    }
                }
            }
            // If more than one record matches, only a single object is returned.
            var loadObject = os.FindObject<T>(CriteriaOperator.Parse(criteria));
            if (loadObject == null)
            {
                // An empty result ends the workflow with an exception instead of producing an
                // empty spreadsheet.
                throw new Exception("Document not found");
            }

            // The found record must be convertible to SpreadsheetObject, or the load below
            // receives no usable object.
            var renderable = Convert.ChangeType(loadObject, typeof(SpreadsheetObject)) as SpreadsheetObject;
            var result = new SpreadsheetItem();
            result.Load((ISpreadsheetObject)renderable);
            Result.Set(context, result);
        }
    }
}
