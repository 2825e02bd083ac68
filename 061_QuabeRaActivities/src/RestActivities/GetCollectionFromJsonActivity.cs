/*
 * Deserializes a JSON string into a collection of T and returns it as the result; the designer
 * offers string as the default T.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Collection from Json")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class GetCollectionFromJsonActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        [RequiredArgument]
        public InArgument<string> Item { get; set; }

        public GetCollectionFromJsonActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The input is handed to the deserializer as is, and whatever it returns becomes the
            // result.
            var result = RestCallService.Deserialize(Item.Get(context), typeof(ObjectCollection<T>));
            Result.Set(context, result);
        }
    }
}
