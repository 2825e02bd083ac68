/*
 * Reads an XML file from the path in File into a new XmlItem through LoadXmlFile and returns it.
 * Save Xml File writes an item back to a path with the matching Save overload.
 */
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Open Xml File")]
    public sealed class OpenXmlFileActivity : NativeActivity<XmlItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public OpenXmlFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string file = File.Get(context);

            var item = new XmlItem();
            item.LoadXmlFile(file);
            Result.Set(context, item);
        }
    }
}
