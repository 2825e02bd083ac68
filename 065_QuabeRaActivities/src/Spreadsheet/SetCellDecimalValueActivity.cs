/*
 * Workflow step that takes a decimal, converts it to double and writes it into the cells named by
 * a range string.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Decimal Value")]
    public sealed class SetCellDecimalValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        public SetCellDecimalValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            var value = Value.Get(context);
            spreadsheet.SetCellValue(range, Convert.ToDouble(value));
        }
    }
}
