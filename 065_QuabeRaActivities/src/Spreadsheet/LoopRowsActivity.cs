/*
 * Workflow loop over the data rows of a spreadsheet's active worksheet. Execute converts the used
 * range to a DataTable and sets the inherited count field to its row count, then hands control to
 * the ForActivity base. GetCurrentIndex returns the base's currentIndex. The table is kept in a
 * field, but only its row count is read here.
 */
using System.Activities;
using System.Data;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet {

    [Activity("Loop Rows")]
    public sealed class LoopRowsActivity : ForActivity<int> {

        #region Properties

        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<bool> HasHeaders { get; set; }

        #endregion Properties

        #region Constructors

        public LoopRowsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion Constructors

        #region Variables

        /// <summary>
        /// Holds the table built by the latest Execute. It is replaced on every run.
        /// </summary>
        private DataTable range;

        #endregion Variables

        #region Methods

        protected override void Execute(NativeActivityContext context) {
            var item = Spreadsheet.Get(context);
            var headers = HasHeaders.Get(context);

            // When headers is true, the first row of the used range supplies column names instead
            // of data. A used range of 5 rows therefore gives a count of 4.
            range = item.GetDataTable(headers);

            // A null table gives a count of zero, so the loop body does not run.
            if (range == null) {
                count = 0;
            } else {
                count = range.Rows.Count;
            }

            base.Execute(context);
        }

        protected override int GetCurrentIndex(NativeActivityContext context) {
            return currentIndex;
        }

        #endregion Methods
    }
}
