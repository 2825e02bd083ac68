/*
 * Finds the activity's configured element through the base class's GetElement and clicks it once
 * when the base runs the activity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Click Action")]
    public class ClickElementActivity : ElementBaseActivity
    {
        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            element.Click();
        }
    }
}
