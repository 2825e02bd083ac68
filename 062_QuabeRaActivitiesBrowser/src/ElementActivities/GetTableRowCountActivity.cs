/*
 * Outputs the number of rows in a table as reported by GetRowCount. That number bounds the index
 * given to GetTableRowByIndexActivity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Row Count")]
    public class GetTableRowCountActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageTableElement> Table { get; set; }

        public OutArgument<int> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var table = Table.Get(context);

            var result = table.GetRowCount();

            Result.Set(context, result);
        }
    }
}
