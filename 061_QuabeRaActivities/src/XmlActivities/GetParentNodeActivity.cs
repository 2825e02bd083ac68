/*
 * Returns the Parent of the given node as the activity result. Nothing here checks for a node
 * without a parent: whatever Parent holds is passed on as it is.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Parent Node")]
    public sealed class GetParentNodeActivity : NativeActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        public GetParentNodeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);

            Result.Set(context, node.Parent);
        }
    }
}
