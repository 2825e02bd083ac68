/*
 * Returns the collection produced by the node's GetChildNodes, with no path or tag argument. The
 * result can feed Loop through Nodes, Combine Node Collections or Node Count-style checks.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Nodes")]
    public sealed class GetNodesActivity : NativeActivity<XmlNodeCollection>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        public GetNodesActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);

            var result = node.GetChildNodes();
            Result.Set(context, result);
        }
    }
}
