/*
 * Deselects options of a select element by their text; the required Value string is read from the
 * context and passed to DeselectByText.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Deselect By Text")]
    public class DeselectByTextActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);
            var value = Value.Get(context);

            // No trimming or case change is done here, so matching rules rest entirely with the
            // element's DeselectByText.
            element.DeselectByText(value);
        }
    }
}
