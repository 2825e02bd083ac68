/*
 * Looks up a single node below the input node by path through GetChildByPath and returns it as the
 * result. Get Nodes by Path is the variant that returns the matches as a collection.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Node by Path")]
    public sealed class GetNodeByPathActivity : NativeActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public GetNodeByPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);
            string path = Path.Get(context);

            var result = node.GetChildByPath(path);
            Result.Set(context, result);
        }
    }
}
