/*
 * Finds the configured element and writes the Color argument straight into its "Value" attribute
 * as given. Unlike the text activities, it neither clears the input nor types into it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Set Color Action")]
    public class SetColorElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Color { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = Color.Get(context);
            element.SetAttributeValue("Value", value);
        }
    }
}
