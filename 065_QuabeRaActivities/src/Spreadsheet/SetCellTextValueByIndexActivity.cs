/*
 * Workflow step that writes a string into one cell addressed by column and row numbers.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Text Value")]
    public sealed class SetCellTextValueByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        /// <summary>
        /// RequiredArgument only forces the argument to be bound, so an expression that yields null
        /// or an empty string still reaches SetCellValue unchanged.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetCellTextValueByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // Column comes before row, the same order every column-and-row step in this group uses
            // when calling the spreadsheet.
            spreadsheet.SetCellValue(column, row, value);
        }
    }
}
