/*
 * Removes a child of the given node chosen by its content rather than by reference, by handing
 * Value to RemoveChildWithContent. Remove Node is the variant to use when the child node itself is
 * at hand.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Remove Node With Content")]
    public sealed class RemoveNodeWithContentActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Proxies.XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public RemoveNodeWithContentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            string value = Value.Get(context);

            node.RemoveChildWithContent(value);
        }
    }
}
