/*
 * Removes one record from a record collection produced by an earlier activity. It sets no result
 * and saves nothing itself, so a save-collection step must run before the change is stored.
 */
using System.Activities;
using System.Collections.Generic;
using DevExpress.Persistent.Validation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Remove Record from Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class RemoveRecordCollectionActivity<T> : NativeActivity {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<RecordCollection<T>> Records { get; set; }

        public RemoveRecordCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        
        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);
            RecordCollection<T> collection = Records.Get(context);
            
            // Records is marked required, yet a null collection at run time still throws a
            // NullReferenceException at this call.
            collection.Remove(record);
        }
    }
}
