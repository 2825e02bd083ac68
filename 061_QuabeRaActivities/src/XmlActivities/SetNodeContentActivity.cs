/*
 * Assigns Value to the Content property of the given node, changing it in place. Nothing is
 * returned, and Get Node Content reads back the same property afterwards.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Set Node Content")]
    public sealed class SetNodeContentActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetNodeContentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            string value = Value.Get(context);

            node.Content = value;
        }
    }
}
