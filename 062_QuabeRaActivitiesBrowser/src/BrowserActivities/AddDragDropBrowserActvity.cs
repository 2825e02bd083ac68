/*
 * Reads a source page element and a target page element from the workflow and, after the base
 * step, passes both to the browser's DragAndDrop.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Drag Drop Action")]
    public class AddDragDropBrowserActvity : WebBaseActivity
    {
        public InArgument<PageElement> Source { get; set; }

        public InArgument<PageElement> Target { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            // Both arguments are evaluated only after base.Execute returns, and null elements
            // reach DragAndDrop unchecked.
            var source = Source.Get(context);
            var target = Target.Get(context);

            this.Browser.DragAndDrop(source, target);
        }
    }
}
