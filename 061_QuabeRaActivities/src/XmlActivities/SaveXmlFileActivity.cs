/*
 * Writes an XmlItem to the path in File through its Save overload that takes a string. The path is
 * read before the item; both arguments are required.
 */
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Save Xml File")]
    public sealed class SaveXmlFileActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<XmlItem> Xml { get; set; }
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public SaveXmlFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string file = File.Get(context);

            Xml.Get(context).Save(file);
        }
    }
}
