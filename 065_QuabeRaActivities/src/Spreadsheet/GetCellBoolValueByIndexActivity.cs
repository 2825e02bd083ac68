/*
 * Workflow activity that returns the boolean value of a cell addressed by column and row numbers.
 * It reads the spreadsheet item and both indexes, calls GetCellValueBool with column first, and
 * writes the bool to the activity's Result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Bool Value by Index")]
    public sealed class GetCellBoolValueByIndexActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<int> Column
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<int> Row
        {
            get;
            set;
        }

        public GetCellBoolValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            // Column is passed before row. Swapping them reads a different cell unless both
            // numbers are equal, so (2, 5) and (5, 2) name different cells.
            bool value = spreadsheet.GetCellValueBool(column, row);

            Result.Set(context, value);
        }
    }
}
