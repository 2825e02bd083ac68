/*
 * Reads X and Y offsets from the workflow and calls MoveByOffset on the browser after the base
 * step. No page element is involved, only the two offsets.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Move by Offset Action")]
    public class AddMoveToOffsetBrowserActivity : WebBaseActivity
    {
        public InArgument<int> OffsetX { get; set; }

        public InArgument<int> OffsetY { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var offsetX = OffsetX.Get(context);
            var offsetY = OffsetY.Get(context);

            this.Browser.MoveByOffset(offsetX, offsetY);
        }
    }
}
