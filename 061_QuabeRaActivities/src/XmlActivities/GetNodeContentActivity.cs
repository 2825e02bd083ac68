/*
 * Reads the Content property of the given node and returns it as a string. The node type carries
 * its Proxies prefix because this file does not import QuabeRa.Proxies.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Node Content")]
    public sealed class GetNodeContentActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        public GetNodeContentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            Result.Set(context, node.Content);
        }
    }
}
