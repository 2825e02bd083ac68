/*
 * Workflow step that shows or hides a run of rows, given a start and an end position, passing both
 * and the Visible flag to the three-argument RowVisibility overload.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Rows Visibility")]
    public sealed class SetRowsVisibilityActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> StartIndex { get; set; }

        [RequiredArgument]
        public InArgument<int> EndIndex { get; set; }

        [RequiredArgument]
        public InArgument<bool> Visible { get; set; }

        public SetRowsVisibilityActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var startIndex = StartIndex.Get(context);
            var endIndex = EndIndex.Get(context);
            var visible = Visible.Get(context);
            // StartIndex and EndIndex are neither reordered nor checked here, so a start greater
            // than the end reaches RowVisibility as given. RowVisibility also decides whether the
            // end row is included.
            spreadsheet.RowVisibility(startIndex, endIndex, visible);
        }
    }
}
