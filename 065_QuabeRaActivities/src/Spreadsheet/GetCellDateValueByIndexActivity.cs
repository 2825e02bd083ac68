/*
 * Workflow activity that returns a cell's date as a DateTime, addressing the cell by column and
 * row. It gathers the spreadsheet item and both indexes, calls GetCellValueDate with column first,
 * and sets Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Date Value by Index")]
    public sealed class GetCellDateValueByIndexActivity : NativeActivity<DateTime>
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

        public GetCellDateValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            // No type check happens here, so the IsCellValueDate activities can be run first when
            // a cell might hold something other than a date.
            var value = spreadsheet.GetCellValueDate(column, row);

            Result.Set(context, value);
        }
    }
}
