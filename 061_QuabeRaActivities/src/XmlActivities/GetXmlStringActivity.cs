/*
 * Serializes an XmlItem to a string by calling its Save overload that takes no arguments. Save Xml
 * File uses the overload that takes a file path instead.
 */
using System;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;

namespace QuabeRa.Activities.XmlActivities
{
    [Activity("Get Xml String")]
    public sealed class GetXmlStringActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<XmlItem> Xml { get; set; }

        public GetXmlStringActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var xml = Xml.Get(context);
            Result.Set(context, xml.Save());
        }
    }
}
