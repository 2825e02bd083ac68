/*
 * Workflow loop over the columns of a spreadsheet's active worksheet. Execute sets the inherited
 * count field to the column count of the used range, then hands control to the ForActivity base.
 * GetCurrentIndex reports the base's currentIndex, which is the zero-based position within that
 * count.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet {
    [Activity("Loop Columns")]
    public sealed class LoopColumnsActivity : ForActivity<int> {

        #region Properties

        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        #endregion Properties

        #region Constructors

        public LoopColumnsActivity() {
            // The designer caption comes from this class's Activity attribute, here "Loop
            // Columns".
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion Constructors

        #region Methods

        protected override void Execute(NativeActivityContext context) {
            var item = Spreadsheet.Get(context);

            var count = item.GetColumnCount();
            // The count is assigned before base.Execute, so the base sees this run's column count.
            this.count = count;

            base.Execute(context);
        }

        protected override int GetCurrentIndex(NativeActivityContext context) {
            return currentIndex;
        }

        #endregion Methods
    }
}
