/*
 * Reads a source element and two integer offsets from the workflow, then calls DragAndDropToOffset
 * on the browser after the base step.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Drag Drop Offset Action")]
    public class AddDragDropOffsetBrowserActivity : WebBaseActivity
    {
        public InArgument<PageElement> Source { get; set; }

        public InArgument<int> OffsetX { get; set; }

        public InArgument<int> OffsetY { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var source = Source.Get(context);
            // The offsets are plain ints with no range check, so zero or negative values are
            // passed through as given.
            var offsetX = OffsetX.Get(context);
            var offsetY = OffsetY.Get(context);

            this.Browser.DragAndDropToOffset(source, offsetX, offsetY);
        }
    }
}
