/*
 * Picks one column from a table row by position and outputs it as a RowColumnElement. The column
 * element activities in this folder then work on that output.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Column by Index")]
    public class GetColumnByIndexActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<TableRowElement> Row { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public OutArgument<RowColumnElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var row = Row.Get(context);
            var index = Index.Get(context);

            // The index goes to GetColumn unchanged; its base and any out-of-range behaviour
            // belong to TableRowElement.
            var result = row.GetColumn(index);

            Result.Set(context, result);
        }
    }
}
