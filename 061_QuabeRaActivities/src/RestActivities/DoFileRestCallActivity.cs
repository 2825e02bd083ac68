/*
 * Two activities that send a file attachment call through the supplied service with the same
 * method, resource and optional file path. The first ignores what the call returns; the second
 * deserializes a non-empty JSON reply into TResult and returns it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Do File Result RestCall")]
    public sealed class DoFileRestCallActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<string> FilePath { get; set; }

        public DoFileRestCallActivity()
        {
            // Like the other activities here, the display name is taken from the Activity
            // attribute on the class.
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var filePath = FilePath.Get(context);
            // The call's return value is discarded, so this activity produces no output.
            service.ExecuteFileAttachmentCall(method, resource, filePath);
        }
    }

    /// <summary>
    /// Generic counterpart that keeps the reply; the designer defaults TResult to string.
    /// </summary>
    [Activity("Get File RestCall")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class DoFileRestCallResultActivity<TResult> : NativeActivity<TResult>
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<string> FilePath { get; set; }

        public DoFileRestCallResultActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var filePath = FilePath.Get(context);
            var json = service.ExecuteFileAttachmentCall(method, resource, filePath);
            object result = null;
            // A null or empty reply leaves the result null instead of being deserialized.
            if (json.IsNotNullOrEmpty())
            {
                // The reply always goes through the deserializer for the runtime TResult, even
                // when TResult is string, rather than being returned as the raw text.
                result = RestCallService.Deserialize(json, typeof(TResult));
            }
            Result.Set(context, result);
        }
    }
}
