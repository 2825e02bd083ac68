/*
 * Parses a string into a new XmlItem through LoadXmlString and returns it. Each run builds a fresh
 * item, so one execution's result is never reused by the next; Convert Html to Xml follows the
 * same steps.
 */
using System;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Load Xml String")]
    public sealed class LoadXmlStringActivity : NativeActivity<XmlItem>
    {
        [RequiredArgument]
        public InArgument<string> Xml { get; set; }

        public LoadXmlStringActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string xml = Xml.Get(context);

            var item = new XmlItem();
            item.LoadXmlString(xml);
            Result.Set(context, item);
        }
    }
}
