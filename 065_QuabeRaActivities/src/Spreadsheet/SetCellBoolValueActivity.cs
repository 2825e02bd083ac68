/*
 * Workflow step that writes a boolean into the cell or cells named by a range string, through the
 * range-based SetCellValue overload.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// The column-and-row bool step uses the same display name, so the two look the same in a
    /// designer until their arguments are shown.
    /// </summary>
    [Activity("Set Bool Value")]
    public sealed class SetCellBoolValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        public SetCellBoolValueActivity()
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
