using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    /// <summary>
    /// Selects the option whose visible text matches the given string.
    /// </summary>
    [Activity("Select By Text")]
    public class SelectByTextActivity : WebBaseActivity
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

            // The input is named Value but is compared with the option's visible text.
            element.SelectByText(value);
        }
    }
}
