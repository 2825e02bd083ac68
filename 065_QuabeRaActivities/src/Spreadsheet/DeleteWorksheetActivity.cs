using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Removes a Worksheet from the current workbook.
    /// </summary>
    [Activity("Delete Worksheet")]
    public sealed class DeleteWorksheetActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Tab Name of the worksheet to delete.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteWorksheetActivity" /> class.
        /// </summary>
        public DeleteWorksheetActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            var item = Spreadsheet.Get(context);
            var name = Name.Get(context);

            // The sheet is removed by tab name. The result for a missing name, or for the last
            // remaining sheet, is decided by SpreadsheetItem.
            item.DeleteWorksheet(name);
        }
    }
}
