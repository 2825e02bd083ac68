using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Copies a single column from the currently visible worksheet and adds it to the right (by index).
    /// </summary>
    [Activity("Copy Column by Index")]
    public sealed class CopyColumnByIndexActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Index to add a copied column
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Index of the column to copy.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Source { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyColumnByIndexActivity" /> class.
        /// </summary>
        public CopyColumnByIndexActivity()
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
            var index = Index.Get(context);
            var source = Source.Get(context);

            // The target index comes first and the source second. Both are ints, so swapping them
            // still compiles but copies the wrong column.
            item.CopyColumn(index, source);
        }
    }
}
