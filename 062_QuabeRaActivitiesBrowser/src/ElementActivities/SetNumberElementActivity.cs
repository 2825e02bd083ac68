/*
 * Finds the configured element, clears it and types the Value decimal as text. decimal.ToString
 * uses the current culture, so 1.5 is typed as "1,5" where a comma is the decimal separator.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Set Number Action")]
    public class SetNumberElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            decimal value = Value.Get(context);
            element.ClearInput();
            element.SetText(value.ToString());
        }
    }
}
