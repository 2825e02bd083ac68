/*
 * Workflow activity that reads a numeric cell by column and row and returns it as an int. It
 * converts the GetCellValueNumber result with Convert.ToInt32 before setting Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Number Value by Index")]
    public sealed class GetCellNumberValueByIndexActivity : NativeActivity<int>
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

        public GetCellNumberValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            // For a fractional floating-point or decimal value, Convert.ToInt32 rounds to the
            // nearest integer with halves going to even, so 2.5 gives 2 and 3.5 gives 4. It throws
            // OverflowException outside the int range.
            int value = Convert.ToInt32(spreadsheet.GetCellValueNumber(column, row));

            Result.Set(context, value);
        }
    }
}
