/*
 * Workflow step that shows or hides one row by integer position, passing the Visible flag to
 * RowVisibility.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Row Visibility")]
    public sealed class SetRowVisibilityActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        [RequiredArgument]
        public InArgument<bool> Visible { get; set; }

        public SetRowVisibilityActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            var visible = Visible.Get(context);
            // Nothing is read back or compared first, so setting true on a row that is already
            // visible, or false on a hidden one, is left entirely to RowVisibility.
            spreadsheet.RowVisibility(index, visible);
        }
    }
}
