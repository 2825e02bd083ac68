/*
 * Workflow step that asks whether the cell at a column and row position holds a boolean and
 * returns the answer through its bool Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Is Value Bool")]
    public sealed class IsCellValueBoolByIndexActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        public IsCellValueBoolByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            // Column goes before row, the same order the setter steps use. The result comes
            // straight from IsCellValueBool, with no further conversion.
            Result.Set(context, spreadsheet.IsCellValueBool(column, row));
        }
    }
}
