/*
 * Clears the selection of the given select element through DeselectAll after the base Execute has
 * run; it has no output of its own.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Deselect All Options")]
    public class DeselectAllOptionsActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            element.DeselectAll();
        }
    }
}
