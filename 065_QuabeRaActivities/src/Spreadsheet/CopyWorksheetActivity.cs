using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    ///  Copies an existing worksheet with its contents preserved.
    /// </summary>
    [Activity("Copy Worksheet")]
    public sealed class CopyWorksheetActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Tab Name of the new worksheet to add
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Tab Name of the worksheet to copy.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Source { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyWorksheetActivity" /> class.
        /// </summary>
        public CopyWorksheetActivity()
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
            var source = Source.Get(context);

            // The new name comes first and the source second. Swapping them would copy the wrong
            // sheet.
            item.CopyWorksheet(name, source);
        }
    }
}
