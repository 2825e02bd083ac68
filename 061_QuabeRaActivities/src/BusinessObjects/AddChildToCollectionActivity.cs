/*
 * Adds a child object to a collection property of a parent, where the property is picked at run
 * time by name through reflection and must hold an XPCollection of the child type. The factory
 * gives the designer a string, string instance that the user then retypes.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [Activity("Add Child to Parent")]
    public sealed class InitAddChildToCollectionFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new AddChildToCollectionActivity<string, string>();
        }
    }
    [Activity("Add Child to Parent")]
    [DefaultTypeArgument(typeof(System.Drawing.Image))]
    public sealed class AddChildToCollectionActivity<T, TChild> : NativeActivity {


        [RequiredArgument]
        public InArgument<T> Parent { get; set; }


        [RequiredArgument]
        public InArgument<string> Collection { get; set; }


        [RequiredArgument]
        public InArgument<TChild> Child { get; set; }

        public AddChildToCollectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T parent = Parent.Get(context);
            string collection = Collection.Get(context);
            TChild child = Child.Get(context);

            // If no public property has the given name, GetProperty yields null and GetValue
            // throws; a null parent throws earlier, at GetType.
            object ret = parent.GetType().GetProperty(collection).GetValue(parent, null);

            // A null property value or a null child leaves the parent unchanged without error.
            if (ret != null && child != null) {
                XPCollection<TChild> childs = (XPCollection<TChild>)ret;
                childs.Add(child);
            }
        }
    }
}
