using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity imports data provided in the form of a collection and imports it into the <see cref="SpreadsheetItem"/>.
    /// </summary>
    [Activity("Import from List")]
    public sealed class SpreadsheetImportListActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to import into.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The collection of data to import.
        /// </summary>
        [RequiredArgument]
        public InArgument<object> List { get; set; }

        /// <summary>
        /// Index of the column to start importing at.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Column { get; set; }

        /// <summary>
        /// Index of the row to start importing at.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadsheetImportListActivity"/> class.
        /// </summary>
        public SpreadsheetImportListActivity()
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

            // List is typed as object, so any value can be bound here. Whether it can be imported
            // is decided by ImportList.
            var data = List.Get(context);

            var row = Row.Get(context);
            var column = Column.Get(context);

            // Row comes before column in this call, which is the opposite of the order in which
            // the arguments are declared. Keep this order if the signature changes.
            item.ImportList(data, row, column);
        }
    }
}
