/*
 * Converts an object to XML through the service, using a caller-given root element name or, when
 * none is given, the object's runtime type name.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Xml from Object")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class GetXmlFromObjectActivity<T> : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<T> Item { get; set; }

        public InArgument<string> Root { get; set; }

        public GetXmlFromObjectActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var itemValue = Item.Get(context);
            var rootValue = Root.Get(context);
            // Null and empty Root both fall back; for an Item whose class is named Order, the root
            // becomes "Order", even when T is a base type.
            if (string.IsNullOrEmpty(rootValue))
            {
                rootValue = itemValue.GetType().Name;
            }
            var result = RestCallService.GetXmlFromObject(itemValue, rootValue);
            Result.Set(context, result);
        }
    }
}
