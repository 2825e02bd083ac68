/*
 * Tests a node's attribute against an expected value. Node, Attribute and Value are read from the
 * context, and the boolean from the node's HasAttributeValue becomes Result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Check for Attribute Value")]
    public sealed class HasAttributeValueActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public HasAttributeValueActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var theNode = Node.Get(context);
            var attr = Attribute.Get(context);
            var val = Value.Get(context);
            // The name goes first and the expected string second. Binding Attribute and Value the
            // wrong way round would test the wrong pair without any error.
            Result.Set(context, theNode.HasAttributeValue(attr, val));
        }

    }
}
