/*
 * Reads the Node and Attribute arguments from the workflow context, passes the attribute name to
 * the node's GetAttributeValue, and returns that string as the activity's Result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Attribute Value")]
    public sealed class GetAttributeValueActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Attribute { get; set; }

        public GetAttributeValueActivity()
        {
            // The designer label is the Name of the ActivityAttribute read off this type, so
            // editing the attribute text changes what the designer shows.
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var theNode = Node.Get(context);
            var attr = Attribute.Get(context);
            var val = theNode.GetAttributeValue(attr);
            Result.Set(context, val);
        }

    }
}
