using System;
using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity prints the provided <seealso cref="SpreadsheetItem"/>.
    /// </summary>
    [Activity("Print Spreadsheet")]
    public sealed class PrintSpreadsheetActivity : NativeActivity
    {
        /// <summary>
        /// Spreadsheet entry to be used for a print queue.
        /// </summary>
        /// <value>
        /// The Print Job.
        /// </value>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintSpreadsheetActivity" /> class.
        /// </summary>
        public PrintSpreadsheetActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="T:System.Activities.NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="T:System.Activities.NativeActivityContext" />.</param>
        protected override void Execute(NativeActivityContext context)
        {
            var item = Spreadsheet.Get(context);

            // Printing is done entirely by SpreadsheetItem.Print. This activity adds no printer or
            // page settings.
            item.Print();
        }
    }
}
