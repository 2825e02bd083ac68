/*
 * Sends a download call through the supplied service with method, resource, a required path and
 * optional content, and returns the string the service gives back.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Execute Download RestCall")]
    public sealed class ExecuteDownloadRestCallActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        /// <summary>
        /// Path is required here, unlike Content.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Path { get; set; }
        public InArgument<string> Content { get; set; }

        public ExecuteDownloadRestCallActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var path = Path.Get(context);
            var content = Content.Get(context);
            // The path and content go to the service unchanged; this activity does no file
            // handling of its own, and a null reply is returned as null.
            var result = service.ExecuteDownloadCall(method, resource, path, content);
            Result.Set(context, result);
        }
    }
}
