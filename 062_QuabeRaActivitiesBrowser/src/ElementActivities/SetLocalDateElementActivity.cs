/*
 * Finds the configured element and types the Date argument into it unchanged. The existing input
 * is not cleared, and no date parsing or conversion to local time happens here.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Set LocalDate Action")]
    public class SetLocalDateElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Date { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = Date.Get(context);
            element.SetText(value);
        }
    }
}
