/*
 * Reads one page element from the workflow and, after the base step, calls the one-argument
 * MoveToElement with it. The offset variant of this activity uses the three-argument overload.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Move to Element Action")]
    public class AddMoveToElementBrowserActivity : WebBaseActivity
    {
        public InArgument<PageElement> Element { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var element = Element.Get(context);

            this.Browser.MoveToElement(element);
        }
    }
}
