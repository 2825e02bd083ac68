using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Removes a single column from the currently active worksheet (by first row name).
    /// </summary>
    [Activity("Remove Column by Heading")]
    public sealed class RemoveColumnByHeadingActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The name of the column (found in the first row) to remove.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveColumnByHeadingActivity" /> class.
        /// </summary>
        public RemoveColumnByHeadingActivity()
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
            var name = Name.Get(context);

            // The string overload finds the column by its heading in the first row. Which match is
            // removed when headings repeat is decided by SpreadsheetItem.
            item.RemoveColumn(name);
        }
    }
}
