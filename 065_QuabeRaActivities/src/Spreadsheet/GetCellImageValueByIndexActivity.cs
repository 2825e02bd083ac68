/*
 * Workflow activity that returns the image held in a cell addressed by column and row. It passes
 * both indexes, column first, to GetCellValueImage and puts the returned System.Drawing Image into
 * Result.
 */
using System.Activities;
using System.Drawing;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// This name is the same as the range-based image reader's, so both show the same label in the
    /// designer and differ only in their arguments.
    /// </summary>
    [Activity("Get Image Value")]
    public sealed class GetCellImageValueByIndexActivity : NativeActivity<Image>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<int> Column
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<int> Row
        {
            get;
            set;
        }

        public GetCellImageValueByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            var value = spreadsheet.GetCellValueImage(column, row);

            Result.Set(context, value);
        }
    }
}
