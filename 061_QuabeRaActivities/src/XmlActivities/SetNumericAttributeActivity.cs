/*
 * Writes an integer attribute without returning anything. It reads Node, the attribute name and an
 * int Value, then passes all three to the node's SetAttribute.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Set Numeric Attribute")]
    public sealed class SetNumericAttributeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        public SetNumericAttributeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);
            var attr = Attribute.Get(context);
            var val = Value.Get(context);
            // val is typed int, so this call binds a different SetAttribute overload from the
            // string one used by the string activity. How the number becomes attribute text is
            // left to that overload.
            node.SetAttribute(attr, val);
        }

    }
}
