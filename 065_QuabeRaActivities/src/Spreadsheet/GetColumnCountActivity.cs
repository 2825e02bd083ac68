/*
 * Workflow step with an int result: it asks the spreadsheet for its column count and stores that
 * number in Result, where later workflow steps can read it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Column Count")]
    public sealed class GetColumnCountActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        public GetColumnCountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            Result.Set(context, spreadsheet.GetColumnCount());
        }
    }
}
