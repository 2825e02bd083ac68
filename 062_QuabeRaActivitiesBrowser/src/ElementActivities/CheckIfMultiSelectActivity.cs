/*
 * Reports whether the given select element allows multiple selections by writing the result of
 * IsMultipleSelect to Result; it reads the element and does not change it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Check if Multiselect")]
    public class CheckIfMultiSelectActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSelectElement> Element { get; set; }

        public OutArgument<bool> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);

            var element = Element.Get(context);

            Result.Set(context, element.IsMultipleSelect());
        }
    }
}
