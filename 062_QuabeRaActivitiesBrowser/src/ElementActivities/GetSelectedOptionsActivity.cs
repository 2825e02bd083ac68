/*
 * Outputs the PageElementCollection returned by SelectedOptions for the given select element;
 * GetSelectedOptionActivity is the form that returns a single element.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Selected Options")]
    public class GetSelectedOptionsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        public OutArgument<PageElementCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            Result.Set(context, element.SelectedOptions());
        }
    }
}
