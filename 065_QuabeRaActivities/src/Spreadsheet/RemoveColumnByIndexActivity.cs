using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Removes a single column from the currently active worksheet (by index).
    /// </summary>
    [Activity("Remove Column by Index")]
    public sealed class RemoveColumnByIndexActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The index of the column to remove
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveColumnByIndexActivity" /> class.
        /// </summary>
        public RemoveColumnByIndexActivity()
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

            // The integer overload removes one column by position on the active worksheet. Columns
            // to its right shift as the spreadsheet library handles it.
            item.RemoveColumn(index);
        }
    }
}
