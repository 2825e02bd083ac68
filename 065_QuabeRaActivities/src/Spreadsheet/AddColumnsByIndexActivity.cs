using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Adds the specified number of columns to the currently active worksheet.
    /// </summary>
    [Activity("Add Columns by Index")]
    public sealed class AddColumnsByIndexActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// index of first column to add
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Number of Columns to add
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Count { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddColumnsByIndexActivity" /> class.
        /// </summary>
        public AddColumnsByIndexActivity()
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
            var index = Index.Get(context);
            var count = Count.Get(context);

            // Count columns are added starting at Index. For example, Index 2 with Count 3 adds
            // three columns from position 2 onward.
            item.AddColumn(index, count);
        }
    }
}
