/*
 * Clears the children of the given node in place by calling RemoveAllChildren. Nothing is
 * returned, so later steps keep using the same node reference.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Remove All Nodes")]
    public sealed class RemoveAllNodesActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }

        public RemoveAllNodesActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Node.Get(context).RemoveAllChildren();
        }
    }
}
