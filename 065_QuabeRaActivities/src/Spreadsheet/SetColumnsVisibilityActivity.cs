using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Hides or displays a range of columns on the currently active worksheet.
    /// </summary>
    [Activity("Set Columns Visibility")]
    public sealed class SetColumnsVisibilityActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Start index of the columns
        /// </summary>
        [RequiredArgument]
        public InArgument<int> StartIndex { get; set; }

        /// <summary>
        /// End index of the columns
        /// </summary>
        [RequiredArgument]
        public InArgument<int> EndIndex { get; set; }

        /// <summary>
        /// Boolean value indicating if the columns are visible.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> Visible { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetColumnsVisibilityActivity" /> class.
        /// </summary>
        public SetColumnsVisibilityActivity()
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
            var startIndex = StartIndex.Get(context);
            var endIndex = EndIndex.Get(context);
            var visible = Visible.Get(context);

            // The three-argument overload covers StartIndex to EndIndex. Whether EndIndex is
            // included, and how a reversed range is handled, is decided by SpreadsheetItem.
            item.ColumnVisibility(startIndex, endIndex, visible);
        }
    }
}
