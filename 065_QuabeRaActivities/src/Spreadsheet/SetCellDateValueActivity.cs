/*
 * Workflow step that writes a DateTime into one cell addressed by column and row numbers, not by a
 * range string.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Date Value")]
    public sealed class SetCellDateValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public SetCellDateValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // The DateTime is passed unchanged, time of day and Kind included; any reduction to a
            // date or any display formatting happens inside SetCellValue, not here.
            spreadsheet.SetCellValue(column, row, value);
        }
    }
}
