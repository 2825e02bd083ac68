/*
 * Returns the text content of a node found by path beneath the input node. This does in one step
 * what Get Node by Path followed by Get Node Content would do, with GetChildContentByPath handling
 * both the lookup and the read.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Node Content by Path")]
    public sealed class GetNodeContentByPathActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public GetNodeContentByPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            var path = Path.Get(context);

            Result.Set(context, node.GetChildContentByPath(path));
        }
    }
}
