using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity saves a <see cref="SpreadsheetItem"/>.
    /// </summary>
    [Activity("Save Spreadsheet")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SaveSpreadsheetObjectActivity : NativeActivity
    {
        /// <summary>
        /// The Document
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveSpreadsheetObjectActivity" /> class.
        /// </summary>
        public SaveSpreadsheetObjectActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            var item = Spreadsheet.Get(context);

            // This saves the item back to wherever it was loaded from. The activity takes no path
            // or record argument of its own.
            item.SaveSpreadsheet();
        }
    }
}
