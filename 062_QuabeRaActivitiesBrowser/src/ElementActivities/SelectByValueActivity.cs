using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    /// <summary>
    /// Selects the option whose value attribute matches the given string.
    /// </summary>
    [Activity("Select By Value")]
    public class SelectByValueActivity : WebBaseActivity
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

            // This matches on the value attribute, not on the label the user sees.
            element.SelectByValue(value);
        }
    }
}
