/*
 * Workflow step that reads a spreadsheet, a range string and a mode name, converts the name to an
 * InsertCellsMode value, and asks the spreadsheet to insert cells at that range.
 */
using System;
using System.Activities;
using DevExpress.Spreadsheet;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Cell")]
    public sealed class AddCellActivity : NativeActivity
    {
        /// <summary>
        /// RequiredArgument makes workflow validation report an error when Spreadsheet is left
        /// unbound, but a bound expression that yields null still reaches Execute.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<string> Mode { get; set; }

        public AddCellActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            // Enum.Parse is case-sensitive here and also accepts a numeric string. A name that is
            // not an InsertCellsMode member throws before the spreadsheet is touched.
            var mode = (InsertCellsMode)Enum.Parse(typeof(InsertCellsMode), Mode.Get(context));
            spreadsheet.AddCell(range, mode);
        }
    }
}
