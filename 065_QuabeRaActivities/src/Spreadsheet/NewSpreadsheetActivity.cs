using System;
using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity creates a new memory only <seealso cref="SpreadsheetItem"/>.
    /// </summary>
    [Activity("New Spreadsheet")]
    public sealed class NewSpreadsheetActivity : NativeActivity<SpreadsheetItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NewSpreadsheetActivity"/> class.
        /// </summary>
        public NewSpreadsheetActivity()
        {
            // The designer label comes from the Activity attribute, so renaming the attribute
            // renames the activity everywhere it is shown.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity"/> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext"/></param>
        protected override void Execute(NativeActivityContext context)
        {
            // Each run hands out a fresh in-memory spreadsheet. Nothing is stored until a save
            // activity is run on it.
            Result.Set(context, new SpreadsheetItem());
        }
    }
}
