/*
 * Sends one REST call whose body is a typed object and deserializes the single JSON reply into
 * TResult, stamping it with the key of the supplied account. A template factory lets the workflow
 * designer drop the activity with both type arguments already closed as string.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Do Object RestCall")]
    public sealed class InitDoObjectRestCallActivityFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// The designer calls this when the toolbox item is used; the target object is not
        /// consulted.
        /// </summary>
        public Activity Create(System.Windows.DependencyObject target)
        {
            var activity = new DoObjectRestCallActivity<string, string>();
            return activity;
        }
    }

    [Activity("Do Object RestCall")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class DoObjectRestCallActivity<T, TResult> : NativeActivity<TResult>
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<IAccount> Account { get; set; }
        public InArgument<T> Content { get; set; }

        public DoObjectRestCallActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var content = Content.Get(context);
            var account = Account.Get(context);
            var json = service.Execute(method, resource, content);
            object result = null;
            // Null or empty replies skip both deserialization and account tagging, leaving the
            // result null.
            if (json.IsNotNullOrEmpty())
            {
                // The result is cast to IRestApiObject, so whenever the reply is non-empty TResult
                // must implement it; the string default does not.
                result = RestCallService.Deserialize(json, typeof(TResult));
                ((IRestApiObject)result).RestApiAccount = account.GetKey().ToString();
            }
            Result.Set(context, result);
        }
    }
}
