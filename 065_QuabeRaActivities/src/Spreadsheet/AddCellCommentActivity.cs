/*
 * Workflow activity that adds a comment to a spreadsheet cell range. When it runs, it reads the
 * spreadsheet, range, text and author from its bound arguments and passes them to the spreadsheet
 * item's AddCellComment in one call. That call changes the item in place, and the activity returns
 * no result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Cell Comment")]
    public sealed class AddCellCommentActivity : NativeActivity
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
        public InArgument<string> Author
        {
            get;
            set;
        }

        public AddCellCommentActivity()
        {
            // The designer label comes from the Activity attribute text on the class, not from the
            // class name, so editing that attribute changes what users see.
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);
            string text = Text.Get(context);
            string author = Author.Get(context);

            // The call takes range, then author, then text, which is not the order the properties
            // are declared in.
            spreadsheet.AddCellComment(range, author, text);
        }
    }
}
