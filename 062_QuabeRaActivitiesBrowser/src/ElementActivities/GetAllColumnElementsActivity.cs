/*
 * Takes one table column, such as the one GetColumnByIndexActivity outputs, and outputs the
 * PageElementCollection returned by its GetAllElements.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get All Elements")]
    public class GetAllColumnElementsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<RowColumnElement> Column { get; set; }

        public OutArgument<PageElementCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var column = Column.Get(context);

            var result = column.GetAllElements();

            // The collection is stored as returned, without copying or filtering.
            Result.Set(context, result);
        }
    }
}
