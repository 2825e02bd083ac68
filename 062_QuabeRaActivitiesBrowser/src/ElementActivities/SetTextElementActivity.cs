/*
 * Finds the configured element, clears its input, then types the Value argument, so the new text
 * replaces what the field held instead of being added after it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Set Text Action")]
    public class SetTextElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = Value.Get(context);
            element.ClearInput();
            element.SetText(value);
        }
    }
}
