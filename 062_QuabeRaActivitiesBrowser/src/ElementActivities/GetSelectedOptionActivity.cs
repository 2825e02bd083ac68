/*
 * Outputs the single PageElement that SelectedOption returns for the given select element;
 * GetSelectedOptionsActivity is the form that returns a collection.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Selected Option")]
    public class GetSelectedOptionActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        public OutArgument<PageElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            Result.Set(context, element.SelectedOption());
        }
    }
}
