/*
 * Workflow activity that returns a cell's text, addressing the cell by column and row. It reads
 * both indexes, calls GetCellValueText with column first, and stores the string in Result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Text Value by Index")]
    public sealed class GetCellTextValueByIndexActivity : NativeActivity<string>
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

        public GetCellTextValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            // The string is passed on exactly as GetCellValueText produces it; this activity does
            // no trimming or null substitution.
            var value = spreadsheet.GetCellValueText(column, row);

            Result.Set(context, value);
        }
    }
}
