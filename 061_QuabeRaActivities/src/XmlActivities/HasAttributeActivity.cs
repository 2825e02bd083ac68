/*
 * Asks an XmlNode whether it has a named attribute and returns the boolean from the node's
 * HasAttribute as Result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Check for Attribute")]
    public sealed class HasAttributeActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        public HasAttributeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var theNode = Node.Get(context);
            var attr = Attribute.Get(context);
            // Both inputs are read first, then handed to HasAttribute. That method alone decides
            // how an absent or oddly cased name is treated.
            Result.Set(context, theNode.HasAttribute(attr));
        }

    }
}
