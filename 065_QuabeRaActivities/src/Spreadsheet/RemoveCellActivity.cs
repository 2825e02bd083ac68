/*
 * Workflow step that deletes cells in a range string: it reads the delete mode as text and
 * converts it to a DevExpress DeleteMode before calling RemoveCell.
 */
using System;
using System.Activities;
using DevExpress.Spreadsheet;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Remove Cell")]
    public sealed class RemoveCellActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<string> Mode { get; set; }

        public RemoveCellActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            // Enum.Parse matches names case-sensitively and also accepts numeric strings. An
            // unknown name throws ArgumentException and a null one ArgumentNullException, both
            // before RemoveCell runs.
            var mode = (DeleteMode)Enum.Parse(typeof(DeleteMode), Mode.Get(context));
            spreadsheet.RemoveCell(range, mode);
        }
    }
}
