/*
 * Workflow activity that reads a numeric cell by column and row and returns it as a decimal. The
 * value from GetCellValueNumber goes through Convert.ToDecimal before it becomes Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Decimal Value by Index")]
    public sealed class GetCellDecimalValueByIndexActivity : NativeActivity<decimal>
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

        public GetCellDecimalValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            // For a floating-point value, Convert.ToDecimal throws OverflowException outside the
            // decimal range, including NaN and infinity. Such a cell therefore faults the activity
            // rather than yielding a number.
            decimal value = Convert.ToDecimal(spreadsheet.GetCellValueNumber(column, row));

            Result.Set(context, value);
        }
    }
}
