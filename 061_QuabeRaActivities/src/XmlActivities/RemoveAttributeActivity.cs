/*
 * Has no result; it reads Node and an attribute name from the context and hands the name to the
 * node's RemoveAttribute.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Remove Attribute")]
    public sealed class RemoveAttributeActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        public RemoveAttributeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var theNode = Node.Get(context);
            var attr = Attribute.Get(context);
            // No Result is set. A workflow that needs to know whether the attribute existed must
            // test it first, for example with the Check for Attribute activity.
            theNode.RemoveAttribute(attr);
        }

    }
}
