/*
 * Range-string version of the int reader: it reads the cell named by Range through
 * GetCellValueNumber and converts the value with Convert.ToInt32 into Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Number Value by Range")]
    public sealed class GetCellNumberValueByRangeActivity : NativeActivity<int>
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

        public GetCellNumberValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            // The same rounding applies here: 7.6 becomes 8 and 6.5 becomes 6, so the decimal
            // reader is the one to use when fractions matter.
            int value = Convert.ToInt32(spreadsheet.GetCellValueNumber(range));

            Result.Set(context, value);
        }
    }
}
