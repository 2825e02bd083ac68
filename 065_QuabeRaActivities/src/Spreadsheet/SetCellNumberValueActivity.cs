/*
 * Workflow step that writes a whole number into the cells named by a range string.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Number Value")]
    public sealed class SetCellNumberValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        /// <summary>
        /// An int Value limits input to whole numbers from int.MinValue to int.MaxValue. A
        /// fractional number needs the Set Decimal Value step, which converts a decimal to double.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        public SetCellNumberValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            var value = Value.Get(context);
            spreadsheet.SetCellValue(range, value);
        }
    }
}
