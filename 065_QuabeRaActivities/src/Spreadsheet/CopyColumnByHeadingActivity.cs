using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Copies a single column from the currently visible worksheet and adds it to the right (by first row name).
    /// </summary>
    [Activity("Copy Column by Heading")]
    public sealed class CopyColumnByHeadingActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Name of the column (from the first row) to add.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Name of the column to copy.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Source { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyColumnByHeadingActivity" /> class.
        /// </summary>
        public CopyColumnByHeadingActivity()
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

            // The new heading comes first and the source heading second. Both are strings, so the
            // compiler cannot catch them being swapped.
            item.CopyColumn(name, source);
        }
    }
}
