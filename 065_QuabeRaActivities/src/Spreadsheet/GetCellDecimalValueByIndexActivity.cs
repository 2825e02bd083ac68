using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Workflow activity that reads a cell by column and row and returns it as a decimal.
    /// </summary>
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

            // This overload goes through the cell's text rather than a number. Convert.ToDecimal
            // parses that text with the current culture, so "1,5" and "1.5" read differently by
            // locale. A null string gives 0, and non-numeric text throws FormatException.
            decimal value = Convert.ToDecimal(spreadsheet.GetCellValueText(column, row));

            Result.Set(context, value);
        }
    }
}
