/*
 * Finds the configured element and types the Time argument into it as given. The input is not
 * cleared first, and the string is passed on with no format check.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Set Time Action")]
    public class SetTimeElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Time { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = Time.Get(context);
            element.SetText(value);
        }
    }
}
