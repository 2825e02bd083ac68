using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Sets the currently visible worksheet via a specified index (by index).
    /// </summary>
    [Activity("Set Active Worksheet by Index")]
    public sealed class ActiveWorksheetByIndexActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Index of the worksheet to set to active.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveWorksheetByIndexActivity" /> class.
        /// </summary>
        public ActiveWorksheetByIndexActivity()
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

            // This calls the integer overload. Whether the index is checked for range, and whether
            // it is zero-based, is decided by SpreadsheetItem.
            item.SetActiveWorksheet(index);
        }
    }
}
