/*
 * Outputs the number of elements in a column as reported by GetElementCount. Together with
 * GetColumnElementByIndexActivity, this lets a workflow walk a column's elements by position.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Element Count")]
    public class GetColumnElementCountActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<RowColumnElement> Column { get; set; }

        public OutArgument<int> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var column = Column.Get(context);

            var result = column.GetElementCount();

            Result.Set(context, result);
        }
    }
}
