/*
 * Index-based text check: it collects the spreadsheet item, column and row, calls IsCellValueText
 * with column first, and puts the bool in Result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// This display name is shared with the range-based text check; the bound arguments are what
    /// distinguish the two in a workflow.
    /// </summary>
    [Activity("Is Value Text")]
    public sealed class IsCellValueTextByIndexActivity : NativeActivity<bool>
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

        public IsCellValueTextByIndexActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            int column = Column.Get(context);
            int row = Row.Get(context);

            Result.Set(context, spreadsheet.IsCellValueText(column, row));
        }
    }
}
