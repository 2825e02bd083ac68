using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity saves a Spreadsheet File to a location on the local drive.
    /// </summary>
    [Activity("Save Spreadsheet to File")]
    public sealed class SaveSpreadsheetFileActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to save.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The path of the file to save to.
        /// </summary>
        public InArgument<string> File { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveSpreadsheetFileActivity" /> class.
        /// </summary>
        public SaveSpreadsheetFileActivity()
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
            // File is not marked as required, so it may be null. How a null path is handled is up
            // to SpreadsheetItem.Save.
            var file = File.Get(context);

            // A null Spreadsheet value fails here with a NullReferenceException.
            item.Save(file);
        }
    }
}
