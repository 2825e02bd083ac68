/*
 * Writes a string attribute without returning anything. Node, Attribute and Value are read from
 * the context and passed to the node's SetAttribute.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Set String Attribute")]
    public sealed class SetStringAttributeActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetStringAttributeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-----------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);
            var attr = Attribute.Get(context);
            var val = Value.Get(context);
            // val is a string, so this binds the string SetAttribute overload, the counterpart of
            // the int overload that the numeric activity reaches with the same call shape.
            node.SetAttribute(attr, val);
        }

    }
}
