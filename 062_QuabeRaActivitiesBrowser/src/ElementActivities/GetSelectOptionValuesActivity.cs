/*
 * Reads the option values of a select element and copies them into the StringCollection type from
 * the project's Common.Variables namespace, which is the type Result exposes.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Option Values")]
    public class GetSelectOptionValuesActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        public OutArgument<StringCollection> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            var list = element.GetOptionsValue();

            var strCollect = new StringCollection();
            // The enumeration order of GetOptionsValue is kept; with no options the output is an
            // empty collection, not null.
            foreach (var item in list)
            {
                strCollect.Add(item);
            }

            Result.Set(context, strCollect);
        }
    }
}
