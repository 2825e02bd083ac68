/*
 * Sends one REST call through the supplied service and turns the JSON reply into a collection of
 * T, tagging each element with the key of the given account before handing the collection back as
 * the activity's result. The account is only used for this tagging; it is not passed to the
 * service.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Do Collection RestCall")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class DoCollectionRestCallActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<IAccount> Account { get; set; }
        public InArgument<ObjectCollection<T>> Content { get; set; }

        public DoCollectionRestCallActivity()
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
            // A null or empty reply skips deserialization and leaves the result null, not an empty
            // collection.
            if (json.IsNotNullOrEmpty())
            {
                result = RestCallService.Deserialize(json, typeof(ObjectCollection<T>));
                // Each element is cast to IRestApiObject, so T must implement it or the cast
                // throws.
                foreach (var resultObject in (ObjectCollection<T>)result)
                {
                    ((IRestApiObject)resultObject).RestApiAccount = account.GetKey().ToString();
                }
            }
            Result.Set(context, result);
        }
    }
}
