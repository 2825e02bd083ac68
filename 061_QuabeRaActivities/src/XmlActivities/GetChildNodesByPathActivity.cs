/*
 * Returns the collection found under the input node at Path, and passes Tag to GetChildrenByPath
 * as a second argument. Get Nodes by Path is the same lookup through the one-argument overload.
 */
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Child Nodes by Path")]
    public sealed class GetChildNodesByPathActivity : NativeActivity<XmlNodeCollection>
    {
        [RequiredArgument]
        public InArgument<XmlNode> Node { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        [RequiredArgument]
        public InArgument<string> Tag { get; set; }

        public GetChildNodesByPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var node = Node.Get(context);
            string path = Path.Get(context);
            string tag = Tag.Get(context);

            // Path and Tag are both required arguments, so this activity always uses the
            // two-argument overload and never the path-only one.
            var result = node.GetChildrenByPath(path, tag);
            Result.Set(context, result);
        }
    }
}
