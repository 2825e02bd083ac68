/*
 * Has no result; it takes the Node argument and calls RemoveAllAttributes on that node.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Remove All Attributes")]
    public sealed class RemoveAllAttributesActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        public RemoveAllAttributesActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var theNode = Node.Get(context);
            // Nothing is returned, so a workflow cannot learn from this step whether any attribute
            // was present.
            theNode.RemoveAllAttributes();
        }

    }
}
