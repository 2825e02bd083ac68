/*
 * Workflow activity that reports whether the cell named by a range string holds a date, setting
 * Result to the answer from IsCellValueDate.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// This display name matches IsCellValueDateByIndexActivity's. The two are told apart only by
    /// their arguments: Range here, Column and Row there.
    /// </summary>
    [Activity("Is Value Date")]
    public sealed class IsCellValueDateActivity : NativeActivity<bool>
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

        public IsCellValueDateActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            Result.Set(context, spreadsheet.IsCellValueDate(range));
        }
    }
}
