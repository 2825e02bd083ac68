using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Sets the currently visible worksheet via the name displayed on the tab (by tab header string)
    /// </summary>
    [Activity("Set Active Worksheet by Name")]
    public sealed class ActiveWorksheetByNameActivity : NativeActivity
    {
        /// <summary>
        /// The spreadsheet to modify.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// Tab name of the worksheet to set to active.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveWorksheetByNameActivity" /> class.
        /// </summary>
        public ActiveWorksheetByNameActivity()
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

            // This calls the string overload, which matches by tab name. A name that matches no
            // sheet is handled by SpreadsheetItem.
            item.SetActiveWorksheet(name);
        }
    }
}
