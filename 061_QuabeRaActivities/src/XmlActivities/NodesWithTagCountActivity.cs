/*
 * Counts nodes under the given node by passing Tag to GetNodesWithTagCount, and returns that int.
 * Node Count is the variant without a tag, which uses GetChildCount.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Nodes with Tag Count")]
    public sealed class NodesWithTagCountActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Tag { get; set; }

        public NodesWithTagCountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            string tag = Tag.Get(context);

            Result.Set(context, node.GetNodesWithTagCount(tag));
        }
    }
}
