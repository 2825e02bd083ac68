/*
 * Appends one record to a RecordCollection that arrives as a workflow argument, so the collection
 * the workflow passes in is the one that changes.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [Activity("Add Record to Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class AddRecordCollectionActivity<T> : NativeActivity {


        [RequiredArgument]
        public InArgument<T> Record { get; set; }


        [RequiredArgument]
        public InArgument<Common.BusinessObjects.RecordCollection<T>> Records { get; set; }

        public AddRecordCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);

            // A null Records value throws here, while the record is passed on as read, even when
            // null.
            Records.Get(context).Add(record);
        }
    }
}
