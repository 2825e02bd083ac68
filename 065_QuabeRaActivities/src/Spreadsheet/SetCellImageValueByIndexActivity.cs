/*
 * Workflow step that places a System.Drawing Image into one cell addressed by column and row
 * numbers.
 */
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Set Image Value")]
    public sealed class SetCellImageValueByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        [RequiredArgument]
        public InArgument<Image> Value { get; set; }

        public SetCellImageValueByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var column = Column.Get(context);
            var row = Row.Get(context);
            var value = Value.Get(context);
            // Column, row and the Image are passed straight through. Execute neither clones nor
            // disposes the Image, and a null Value is not checked here, so it reaches SetCellValue
            // as bound.
            spreadsheet.SetCellValue(column, row, value);
        }
    }
}
