/*
 * Serializes a collection of T to a JSON string and returns it, the inverse of turning JSON into a
 * collection.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Json from Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class GetJsonFromCollectionActivity<T> : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<ObjectCollection<T>> Item { get; set; }

        public GetJsonFromCollectionActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The second argument to Serialize is false here, the same value the single-object
            // serializer activity passes.
            var result = RestCallService.Serialize(Item.Get(context), false);
            Result.Set(context, result);
        }
    }
}
