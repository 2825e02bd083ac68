/*
 * Workflow step that places a System.Drawing Image into the cells named by a range string, passing
 * on the Image object read from the argument.
 */
using System;
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Image Value")]
    public sealed class SetCellImageValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<Image> Value { get; set; }

        public SetCellImageValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            var value = Value.Get(context);
            // Execute neither clones nor disposes the Image, and it does not check for null, so
            // whatever SetCellValue does with the object applies directly.
            spreadsheet.SetCellValue(range, value);
        }
    }
}
