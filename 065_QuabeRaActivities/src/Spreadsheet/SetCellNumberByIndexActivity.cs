/*
 * Workflow step that writes a whole number into one cell addressed by column and row numbers.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Number Value")]
    public sealed class SetCellNumberByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        /// <summary>
        /// Value is an int, so fractional numbers cannot be bound here; the Set Decimal Value steps
        /// take a decimal and convert it to double.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        public SetCellNumberByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // Column, row and value are all ints, so the compiler does not check the order of
            // these three arguments.
            spreadsheet.SetCellValue(column, row, value);
        }
    }
}
