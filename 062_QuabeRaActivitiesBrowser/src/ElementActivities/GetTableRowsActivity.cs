/*
 * Outputs the rows of a table as a TableRowCollection. That type is the Rows input that
 * TableRowLoopActivity iterates over.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get All Rows")]
    public class GetTableRowsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageTableElement> Table { get; set; }

        public OutArgument<TableRowCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var table = Table.Get(context);

            var result = table.GetRows();

            Result.Set(context, result);
        }
    }
}
