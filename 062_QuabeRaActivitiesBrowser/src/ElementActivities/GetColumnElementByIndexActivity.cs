/*
 * Picks one element inside a table column by position and outputs it as a PageElement.
 * GetColumnElementCountActivity gives the count that bounds the positions.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Element by Index")]
    public class GetColumnElementByIndexActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<RowColumnElement> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public OutArgument<PageElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var column = Column.Get(context);
            var index = Index.Get(context);

            // No range check is made here; the index is forwarded unchanged, so an invalid value
            // is handled, or not, by GetElementByIndex.
            var result = column.GetElementByIndex(index);

            Result.Set(context, result);
        }
    }
}
