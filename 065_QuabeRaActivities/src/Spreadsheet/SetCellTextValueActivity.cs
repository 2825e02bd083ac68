/*
 * Workflow step that writes a string into the cells named by a range string. Range and Value are
 * both strings, so binding them the wrong way round still passes validation.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Text Value")]
    public sealed class SetCellTextValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetCellTextValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            var value = Value.Get(context);
            // The text is passed unchanged, with no trimming or parsing here. Any conversion of it
            // into a number or date would happen inside SetCellValue.
            spreadsheet.SetCellValue(range, value);
        }
    }
}
