/*
 * Workflow step that writes a decimal into one cell addressed by column and row numbers, after
 * converting the value to double.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Decimal Value")]
    public sealed class SetCellDecimalValueByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        public SetCellDecimalValueByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // The conversion keeps only about 15 to 17 significant digits, so very precise
            // decimals are rounded. Column and row are passed in that order, both plain ints.
            spreadsheet.SetCellValue(column, row, Convert.ToDouble(value));
        }
    }
}
