using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Hides or displays a single column on the currently active worksheet.
    /// </summary>
    [Activity("Set Column Visibility")]
    public sealed class SetColumnVisibilityActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Index of the column
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// Boolean value indicating if the column is visible.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> Visible { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetColumnVisibilityActivity" /> class.
        /// </summary>
        public SetColumnVisibilityActivity()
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
            var visible = Visible.Get(context);

            // The two-argument overload changes only the single column at Index. Its hidden state
            // is kept in the workbook when it is saved.
            item.ColumnVisibility(index, visible);
        }
    }
}
