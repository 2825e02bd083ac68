using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Adds a Worksheet to the current <see cref="SpreadsheetItem" /> workbook.
    /// </summary>
    [Activity("Add Worksheet")]
    public sealed class AddWorksheetActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Name of the worksheet to add.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="AddWorksheetActivity" /> class.
        /// </summary>
        public AddWorksheetActivity()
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

            // The name-only overload leaves the position of the new sheet to SpreadsheetItem.
            item.AddWorksheet(name);
        }
    }
}
