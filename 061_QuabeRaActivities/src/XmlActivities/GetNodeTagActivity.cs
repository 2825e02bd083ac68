/*
 * Returns the tag of the given node as a string. Set Node Tag writes the same Tag property, and
 * the node type is written with its Proxies prefix.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Node Tag")]
    public sealed class GetNodeTagActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        public GetNodeTagActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            Result.Set(context, node.Tag);
        }
    }
}
