using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity imports data provided in the form of a collection and imports it into the <see cref="SpreadsheetItem"/>. and assigns them to specific columns by index.
    /// </summary>
    [Activity("Import from RecordCollection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SpreadsheetImportRecordCollectionActivity<T> : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to import into.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The collection of records to import.
        /// </summary>
        [RequiredArgument]
        public InArgument<RecordCollection<T>> List { get; set; }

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
        /// Initializes a new instance of the <see cref="SpreadsheetImportRecordCollectionActivity{T}"/> class.
        /// </summary>
        public SpreadsheetImportRecordCollectionActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity"/> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext"/></param>
        protected override void Execute(NativeActivityContext context)
        {
            var item = Spreadsheet.Get(context);

            // The typed RecordCollection selects the generic ImportList overload rather than the
            // untyped object one.
            var data = List.Get(context);

            var row = Row.Get(context);
            var column = Column.Get(context);

            // As in the list import, row is passed before column. Both are start positions whose
            // base is set by SpreadsheetItem.
            item.ImportList<T>(data, row, column);
        }
    }
}
