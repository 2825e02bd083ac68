/*
 * Range-string version of the image reader: it calls GetCellValueImage with the Range text and
 * sets the returned Image as Result.
 */
using System.Activities;
using System.Drawing;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Shares its display name with the index-based image reader, because both constructors copy
    /// this attribute text into DisplayName.
    /// </summary>
    [Activity("Get Image Value")]
    public sealed class GetCellImageValueByRangeActivity : NativeActivity<Image>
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

        public GetCellImageValueByRangeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            var value = spreadsheet.GetCellValueImage(range);

            Result.Set(context, value);
        }
    }
}
