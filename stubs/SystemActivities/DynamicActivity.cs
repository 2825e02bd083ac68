// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: an activity
// defined by data, as a XAML script with x:Class and x:Members loads. Its properties of argument types are its
// arguments; its implementation sees them by name.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;

namespace System.Activities
{
    [ContentProperty("Implementation")]
    public sealed class DynamicActivity : Activity
    {
        public string Name { get; set; }

        public KeyedCollection<string, DynamicActivityProperty> Properties { get; } = new PropertyCollection();

        public new Func<Activity> Implementation
        {
            get { return ImplementationFactory; }
            set { ImplementationFactory = value; }
        }

        protected override void CacheMetadata(ActivityMetadata metadata)
        {
            foreach (DynamicActivityProperty property in Properties)
            {
                if (property.Type != null && typeof(Argument).IsAssignableFrom(property.Type) && property.Type.IsGenericType)
                {
                    var argument = property.Value as Argument;
                    metadata.AddArgument(new RuntimeArgument(property.Name, property.Type.GetGenericArguments()[0], Argument.DirectionOf(property.Type)) { BoundArgument = argument });
                }
            }
        }

        private sealed class PropertyCollection : KeyedCollection<string, DynamicActivityProperty>
        {
            protected override string GetKeyForItem(DynamicActivityProperty item)
            {
                return item.Name;
            }
        }
    }

    public class DynamicActivityProperty
    {
        public string Name { get; set; }

        public Type Type { get; set; }

        public object Value { get; set; }

        public Collection<Attribute> Attributes { get; } = new Collection<Attribute>();
    }
}
