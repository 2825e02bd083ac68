/*
 * Picks one row of a table by position and outputs it as a TableRowElement.
 * GetTableRowCountActivity gives the count that bounds that position.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Row by Index")]
    public class GetTableRowByIndexActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageTableElement> Table { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public OutArgument<TableRowElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var table = Table.Get(context);
            var index = Index.Get(context);

            // The index is forwarded unchanged to GetRow, so its base and any out-of-range
            // behaviour are decided there.
            var result = table.GetRow(index);

            Result.Set(context, result);
        }
    }
}
