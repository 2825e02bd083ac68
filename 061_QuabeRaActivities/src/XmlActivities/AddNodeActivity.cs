/*
 * Creates a new child with the given tag under the input node. The activity returns what
 * AddNewChild hands back, so later steps can keep working with that node.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Add Node")]
    public sealed class AddNodeActivity : NativeActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }
        [RequiredArgument]
        public InArgument<string> Tag { get; set; }

        public AddNodeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The Proxies prefix names the same XmlNode type as the argument, which comes from the
            // QuabeRa.Proxies namespace.
            Proxies.XmlNode node = Node.Get(context);
            string tag = Tag.Get(context);

            Result.Set(context, node.AddNewChild(tag));
        }
    }
}
