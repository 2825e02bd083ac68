/*
 * Turns an HTML string into an XmlItem. No HTML-specific handling happens here: the text goes
 * straight to LoadXmlString, exactly as in Load Xml String.
 */
using System;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Convert Html to Xml")]
    public sealed class ConvertHtmlStringActivity : NativeActivity<XmlItem>
    {
        [RequiredArgument]
        public InArgument<string> Html { get; set; }

        public ConvertHtmlStringActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var html = Html.Get(context);

            var item = new XmlItem();
            item.LoadXmlString(html);
            Result.Set(context, item);
        }
    }
}
