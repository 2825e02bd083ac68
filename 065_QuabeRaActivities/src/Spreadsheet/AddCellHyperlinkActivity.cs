/*
 * Workflow activity that turns a cell range into a hyperlink. It reads the spreadsheet, range,
 * display text and URL from its bound arguments and hands them to the spreadsheet item's
 * AddCellHyperlink, which changes that item. The activity itself returns nothing.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Cell Hyperlink")]
    public sealed class AddCellHyperlinkActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Range
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Text
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Url
        {
            get;
            set;
        }

        public AddCellHyperlinkActivity()
        {
            // The label shown in the designer is copied from the Activity attribute, so the
            // attribute text and the displayed name stay in step.
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);
            string text = Text.Get(context);
            string url = Url.Get(context);

            // The call order is range, url, text, while the properties declare Text before Url, so
            // keep this order when editing the call.
            spreadsheet.AddCellHyperlink(range, url, text);
        }
    }
}
