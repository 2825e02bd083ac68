/*
 * Finds the configured element and selects the single option named by the Value argument. The
 * string is passed whole, so unlike the multi-select activity, commas are not split.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Select Action")]
    public class SelectOptionElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = Value.Get(context);
            element.SelectOption(value, false);
        }
    }
}
