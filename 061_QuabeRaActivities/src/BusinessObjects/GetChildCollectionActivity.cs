/*
 * Reads a collection property of a parent object, chosen by name at run time through reflection,
 * and returns it wrapped in a new RecordCollection of the child type. The factory gives the
 * designer a string, string instance to retype.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [Activity("Get Child Collection")]
    public sealed class InitGetChildCollectionFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new GetChildCollectionActivity<string, string>();
        }
    }
    [Activity("Get Child Collection")]
    public sealed class GetChildCollectionActivity<T, TChild> : NativeActivity<Common.BusinessObjects.RecordCollection<TChild>> {

        [RequiredArgument]
        public InArgument<T> Parent { get; set; }


        [RequiredArgument]
        public InArgument<string> Collection { get; set; }

        public GetChildCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T parent = Parent.Get(context);
            string collection = Collection.Get(context);

            // A missing property name makes GetProperty return null so GetValue throws, and a null
            // parent throws at GetType.
            object ret = parent.GetType().GetProperty(collection).GetValue(parent, null);

            // When the property holds null, Result is not set. A value that is not an
            // XPCollection<TChild> makes the cast below throw.
            if (ret != null)
            {
                XPCollection<TChild> collectionType = (XPCollection<TChild>)ret;

                Common.BusinessObjects.RecordCollection<TChild> retCollection = new Common.BusinessObjects.RecordCollection<TChild>(collectionType);
                // The wrapper's LoadingEnabled is turned off before it is handed out, so callers
                // receive it in that state.
                retCollection.LoadingEnabled = false;
                
                Result.Set(context, retCollection);
            }
        }
    }
}
