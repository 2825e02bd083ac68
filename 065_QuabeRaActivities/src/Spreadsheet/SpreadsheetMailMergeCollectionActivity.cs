/*
 * Workflow activity that mail-merges a record collection into a copy of the input spreadsheet and
 * returns that copy. The input item is never modified. Because the copy is made by Clone, it has
 * no loaded spreadsheet object, so MailMerge writes no file here.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet {

    [Activity("Mail Merge Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SpreadsheetMailMergeCollectionActivity<T> : NativeActivity<SpreadsheetItem> {

        #region Properties

        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<RecordCollection<T>> Data { get; set; }

        #endregion Properties

        #region Constructors

        public SpreadsheetMailMergeCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion Constructors

        #region Methods

        protected override void Execute(NativeActivityContext context) {
            var item = Spreadsheet.Get(context);
            var source = Data.Get(context);

            // Cloning first keeps the merge data source off the caller's workbook.
            var clone = item.Clone();
            clone.MailMerge(source);

            Result.Set(context, clone);
        }

        #endregion Methods
    }
}
