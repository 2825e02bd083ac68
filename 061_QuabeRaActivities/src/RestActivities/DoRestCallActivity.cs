/*
 * Sends one REST call through the supplied service with an optional string body and returns the
 * service's reply string as is, without deserializing it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Do RestCall")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class DoRestCallActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        /// <summary>
        /// Content is optional, unlike the other three arguments.
        /// </summary>
        public InArgument<string> Content { get; set; }

        public DoRestCallActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var content = Content.Get(context);
            // Method and resource go straight to the service; a null Content is passed through
            // unchanged, and whatever string comes back, null included, becomes the result.
            var result = service.Execute(method, resource, content);
            Result.Set(context, result);
        }
    }
}
