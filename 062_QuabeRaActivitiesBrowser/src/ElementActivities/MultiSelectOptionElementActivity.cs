/*
 * Finds the configured element and selects several options on it, taken from the Value argument
 * split on commas. "a,b" selects a and b, and spaces next to a comma stay part of the value.
 */
using System.Activities;
using System.Linq;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("MultiSelect Action")]
    public class MultiSelectOptionElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            var value = Value.Get(context).Split(',').ToList();
            element.SelectOptions(value);
        }
    }
}
