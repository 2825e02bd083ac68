/*
 * Outputs how many columns a table row has, as reported by GetColumnCount. That number bounds the
 * index given to GetColumnByIndexActivity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Column Count")]
    public class GetRowColumnCountActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<TableRowElement> Row { get; set; }

        public OutArgument<int> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var row = Row.Get(context);

            var result = row.GetColumnCount();

            Result.Set(context, result);
        }
    }
}
