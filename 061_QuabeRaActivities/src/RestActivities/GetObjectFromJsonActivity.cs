/*
 * Deserializes a JSON string into one object of type T and returns it; string is the designer's
 * default T.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Object from Json")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class GetObjectFromJsonActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<string> Item { get; set; }

        public GetObjectFromJsonActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The target type comes from T at run time, so each closed generic form deserializes
            // to its own type.
            var result = RestCallService.Deserialize(Item.Get(context), typeof(T));
            Result.Set(context, result);
        }
    }
}
