using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    /// <summary>
    /// Selects the option at the given position in the list.
    /// </summary>
    [Activity("Select By Index")]
    public class SelectByIndexActivity : WebBaseActivity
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
            // The index counts options in list order; an out-of-range index is handled by the
            // element wrapper.
            var index = Index.Get(context);

            element.SelectByIndex(index);
        }
    }
}
