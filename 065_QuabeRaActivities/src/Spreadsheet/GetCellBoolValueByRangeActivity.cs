/*
 * Workflow activity that reads a boolean cell value through a range string instead of indexes. It
 * delegates to the string overload of GetCellValueBool and stores the answer in Result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Bool Value by Range")]
    public sealed class GetCellBoolValueByRangeActivity : NativeActivity<bool>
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

        public GetCellBoolValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            // Whatever GetCellValueBool returns goes straight to Result; this activity does no
            // conversion or type check of its own.
            var value = spreadsheet.GetCellValueBool(range);

            Result.Set(context, value);
        }
    }
}
