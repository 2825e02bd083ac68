/*
 * Creates an empty record collection for type T and returns it as the result, so later activities
 * can add records to it, remove them and save them. The collection is bound to the session the
 * object space uses for T.
 */
using System.Activities;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("New Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class NewCollectionActivity<T> : ObjectSpaceActivity<RecordCollection<T>> where T : class {
        public NewCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        
        protected override void Execute(NativeActivityContext context) {
            // Binding to this session matters because the save-collection activity later saves
            // through recs.Session.
            RecordCollection<T> collection = new RecordCollection<T>(GetObjectSpace(context).GetSession(typeof(T)), false);
            Result.Set(context, collection);
        }
    }
}
