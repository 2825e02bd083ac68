/*
 * Returns the number reported by the node's GetChildCount as an int. Nodes with Tag Count is the
 * variant that takes a tag to count only some nodes.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Node Count")]
    public sealed class NodeCountActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        public NodeCountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            Result.Set(context, node.GetChildCount());
        }
    }
}
