/*
 * Renames the given node in place by assigning Value to its Tag property. It mirrors Set Node
 * Content but writes the tag instead of the text, and returns no result.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Set Node Tag")]
    public sealed class SetNodeTagActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetNodeTagActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            string value = Value.Get(context);

            node.Tag = value;
        }
    }
}
