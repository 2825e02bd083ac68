/*
 * Serializes a single object of T to a JSON string and returns it as the result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Json from Object")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class GetJsonFromObjectActivity<T> : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<T> Item { get; set; }

        public GetJsonFromObjectActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Uses the same Serialize call and false flag as the collection activity, so the two
            // produce JSON the same way.
            var result = RestCallService.Serialize(Item.Get(context), false);
            Result.Set(context, result);
        }
    }
}
