/*
 * Workflow step that writes a boolean into one cell addressed by column and row numbers instead of
 * a range string.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Bool Value")]
    public sealed class SetCellBoolValueByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        public SetCellBoolValueByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // Column goes first and row second. Both are ints, so binding 5 to Column and 2 to Row
            // targets a different cell than binding 2 and 5, and neither mistake is caught at
            // validation.
            spreadsheet.SetCellValue(column, row, value);
        }
    }
}
