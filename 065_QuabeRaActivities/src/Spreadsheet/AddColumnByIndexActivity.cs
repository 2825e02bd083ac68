using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Adds Column by Specific Index to Active Worksheet
    /// </summary>
    [Activity("Add Column by Index")]
    public sealed class AddColumnByIndexActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Index to add new Column to.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddColumnByIndexActivity" /> class.
        /// </summary>
        public AddColumnByIndexActivity()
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

            // The integer overload inserts one column at this index on the active worksheet.
            item.AddColumn(index);
        }
    }
}
