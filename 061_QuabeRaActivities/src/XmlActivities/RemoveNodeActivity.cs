/*
 * Removes one child from a parent node by passing the child node itself to RemoveChild, and
 * returns nothing.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Remove Node")]
    public sealed class RemoveNodeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Child { get; set; }

        public RemoveNodeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            Proxies.XmlNode child = Child.Get(context);

            // Node is the parent and Child is the node taken out of it. Binding them the other way
            // round would ask the child to remove its parent.
            node.RemoveChild(child);
        }
    }
}
