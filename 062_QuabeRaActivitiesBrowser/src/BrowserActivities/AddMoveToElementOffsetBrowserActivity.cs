/*
 * Reads a page element and X and Y offsets from the workflow, then calls the three-argument
 * MoveToElement overload after the base step.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Move to Element Offset Action")]
    public class AddMoveToElementOffsetBrowserActivity : WebBaseActivity
    {
        public InArgument<PageElement> Element { get; set; }

        public InArgument<int> OffsetX { get; set; }

        public InArgument<int> OffsetY { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var element = Element.Get(context);
            // The offsets are passed as given, with no range check. The plain Move to Element
            // activity uses the one-argument overload instead.
            var offsetX = OffsetX.Get(context);
            var offsetY = OffsetY.Get(context);

            this.Browser.MoveToElement(element, offsetX, offsetY);
        }
    }
}
