/*
 * Removes a child object from a collection property of a parent, naming the property at run time
 * through reflection, and the property must hold an XPCollection of the child type. The factory
 * gives the designer a string, string instance to retype.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [Activity("Remove Child from Parent")]
    public sealed class InitRemoveChildFromCollectionFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new RemoveChildFromCollectionActivity<string, string>();
        }
    }
    [Activity("Remove Child from Parent")]
    public sealed class RemoveChildFromCollectionActivity<T, TChild> : NativeActivity {


        [RequiredArgument]
        public InArgument<T> Parent { get; set; }


        [RequiredArgument]
        public InArgument<string> Collection { get; set; }


        [RequiredArgument]
        public InArgument<TChild> Child { get; set; }

        public RemoveChildFromCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T parent = Parent.Get(context);
            string collection = Collection.Get(context);
            TChild child = Child.Get(context);

            // A missing property name or a null parent throws here, since GetProperty then yields
            // null or GetType is called on null.
            object ret = parent.GetType().GetProperty(collection).GetValue(parent, null);

            // A null collection or a null child skips the removal silently.
            if (ret != null && child != null) {
                XPCollection<TChild> childs = (XPCollection<TChild>)ret;
                childs.Remove(child);
            }
        }
    }
}
