/*
 * Deselects the option at a position in a select element; the element and the index are both
 * required and are read from the context on each run.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Deselect By Index")]
    public class DeselectByIndexActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);
            var index = Index.Get(context);

            // The index is passed on unchanged, with no range check here, so its base and any
            // out-of-range behaviour depend on DeselectByIndex.
            element.DeselectByIndex(index);
        }
    }
}
