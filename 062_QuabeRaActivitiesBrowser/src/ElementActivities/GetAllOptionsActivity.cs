/*
 * Outputs the option elements of the given select element as the PageElementCollection returned by
 * AllOptions, for later activities in the workflow to use.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get All Options")]
    public class GetAllOptionsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        public OutArgument<PageElementCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            Result.Set(context, element.AllOptions());
        }
    }
}
