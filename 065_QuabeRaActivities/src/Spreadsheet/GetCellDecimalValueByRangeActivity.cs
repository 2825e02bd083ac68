/*
 * Range-string version of the decimal reader: the cell named by Range is read with
 * GetCellValueNumber and converted with Convert.ToDecimal into Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Decimal Value by Range")]
    public sealed class GetCellDecimalValueByRangeActivity : NativeActivity<decimal>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Range
        {
            get;
            set;
        }

        public GetCellDecimalValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            // Unlike the int readers, this conversion keeps the fractional part, so 2.75 stays
            // 2.75 instead of becoming 3.
            decimal value = Convert.ToDecimal(spreadsheet.GetCellValueNumber(range));

            Result.Set(context, value);
        }
    }
}
