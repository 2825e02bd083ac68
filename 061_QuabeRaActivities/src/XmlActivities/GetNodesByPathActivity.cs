/*
 * Returns a collection of nodes below the input node that match Path, using the one-argument
 * GetChildrenByPath. Get Child Nodes by Path is the same lookup with an extra Tag argument, and
 * Get Node by Path returns a single node instead.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Nodes by Path")]
    public sealed class GetNodesByPathActivity : NativeActivity<XmlNodeCollection>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public GetNodesByPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);
            string path = Path.Get(context);

            var result = node.GetChildrenByPath(path);
            Result.Set(context, result);
        }
    }
}
