/*
 * Creates a child under the input node with a tag and text content in a single call, and returns
 * what AddNewChild yields. It differs from Add Node only in passing Content as a second argument.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("New Node with Content")]
    public sealed class AddNodeWithContentActivity : NativeActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<string> Tag { get; set; }
        [RequiredArgument]
        public InArgument<string> Content { get; set; }

        public AddNodeWithContentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Proxies.XmlNode node = Node.Get(context);
            string tag = Tag.Get(context);
            string content = Content.Get(context);

            // Tag is the first argument and content the second, matching the one-argument call in
            // Add Node where only the tag is given.
            Result.Set(context, node.AddNewChild(tag, content));
        }
    }
}
