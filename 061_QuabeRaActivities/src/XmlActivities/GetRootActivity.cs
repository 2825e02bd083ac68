/*
 * Returns the Root node of an XmlItem. This is the way from a loaded or newly created document to
 * the node activities, all of which take an XmlNode argument.
 */
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Root Node")]
    public sealed class GetRootActivity : NativeActivity<XmlNode>
    {
        [RequiredArgument]
        public InArgument<XmlItem> Xml { get; set; }

        public GetRootActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var item = Xml.Get(context);

            Result.Set(context, item.Root);
        }
    }
}
