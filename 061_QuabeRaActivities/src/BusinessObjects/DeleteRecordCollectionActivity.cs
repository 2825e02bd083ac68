/*
 * Deletes the records of a RecordCollection argument in one step by handing the whole collection
 * to the Delete method of the session the collection exposes.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {

    [Activity("Delete Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class DeleteRecordCollectionActivity<T> : NativeActivity where T : class {

        [RequiredArgument]
        public InArgument<Common.BusinessObjects.RecordCollection<T>> Records { get; set; }

        public DeleteRecordCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            Common.BusinessObjects.RecordCollection<T> collection = Records.Get(context);

            // A null Records value throws here before any session is reached.
            collection.Session.Delete(collection);
        }
    }
}
