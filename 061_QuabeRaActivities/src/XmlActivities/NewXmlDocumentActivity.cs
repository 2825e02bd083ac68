/*
 * Creates a new XmlItem by passing Tag to its constructor and returns it. Unlike Load Xml String
 * or Open Xml File, it needs no source text or file.
 */
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("New Xml Document")]
    public sealed class NewXmlDocumentActivity : NativeActivity<XmlItem>
    {
        [RequiredArgument]
        public InArgument<string> Tag { get; set; }

        public NewXmlDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string tag = Tag.Get(context);

            Result.Set(context, new XmlItem(tag));
        }
    }
}
