/*
 * Saves a whole record collection through the session it was created with, such as the one
 * NewCollectionActivity or ImportActivity bound to it.
 */
using System.Activities;
using DevExpress.Xpo;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Save Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class SaveRecordCollectionActivity<T> : ObjectSpaceActivity<T> where T : class {
        [RequiredArgument]
        public InArgument<RecordCollection<T>> Records { get; set; }

        public SaveRecordCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            RecordCollection<T> recs = Records.Get(context);
            // Session.Save receives the collection and saves its objects in that session. Nothing
            // here commits an object space, and no result is set.
            recs.Session.Save(recs);
        }
    }
}
