/*
 * Outputs the columns of a table row as a RowColumnCollection. That type is the Columns input that
 * RowColumnLoopActivity iterates over, so the two are normally used together.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get All Columns")]
    public class GetAllRowColumnsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<TableRowElement> Row { get; set; }

        public OutArgument<RowColumnCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var row = Row.Get(context);

            var result = row.GetColumns();

            Result.Set(context, result);
        }
    }
}
