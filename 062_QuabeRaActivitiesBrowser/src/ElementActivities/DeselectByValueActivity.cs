/*
 * Deselects options of a select element by their value; the required Value string is read from the
 * context and handed to DeselectByValue.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Deselect By Value")]
    public class DeselectByValueActivity : WebBaseActivity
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

            // The string is not altered before the call, so how matching works and what happens
            // when nothing matches depend on DeselectByValue.
            element.DeselectByValue(value);
        }
    }
}
