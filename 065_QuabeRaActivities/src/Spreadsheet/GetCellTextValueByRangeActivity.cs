/*
 * Range-string version of the text reader: Range goes to GetCellValueText, and the returned string
 * becomes Result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Text Value by Range")]
    public sealed class GetCellTextValueByRangeActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        /// <summary>
        /// As a RequiredArgument, an unbound Range is reported by workflow validation before the
        /// activity can run.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Range
        {
            get;
            set;
        }

        public GetCellTextValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            var value = spreadsheet.GetCellValueText(range);

            Result.Set(context, value);
        }
    }
}
