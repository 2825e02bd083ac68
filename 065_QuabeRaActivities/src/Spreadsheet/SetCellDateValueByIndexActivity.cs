/*
 * Workflow step that writes a DateTime into the cells named by a range string. The Range argument
 * decides where the value goes; no column or row numbers are used.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// The column-and-row date step shares this display name, so only the Range argument tells the
    /// two apart in a designer.
    /// </summary>
    [Activity("Set Date Value")]
    public sealed class SetCellDateValueByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public SetCellDateValueByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            var value = Value.Get(context);
            spreadsheet.SetCellValue(range, value);
        }
    }
}
