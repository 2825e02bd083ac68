/*
 * Range-string counterpart of the index-based date reader: it passes Range to GetCellValueDate and
 * places the returned value in the DateTime Result.
 */
using System;
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Date Value by Range")]
    public sealed class GetCellDateValueByRangeActivity : NativeActivity<DateTime>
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

        public GetCellDateValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// Execute does all its work synchronously and schedules no child activities, so the
        /// activity completes as soon as Result is set.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            var value = spreadsheet.GetCellValueDate(range);

            Result.Set(context, value);
        }
    }
}
