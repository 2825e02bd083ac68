/*
 * Reads a decimal from a JsonItem at the location given by the string Path and returns it as
 * Result. All lookup and conversion are left to JsonItem.GetDecimalValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get Decimal Value")]
    public sealed class GetJsonDecimalValueActivity : NativeActivity<decimal>
    {

        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public GetJsonDecimalValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // Whatever GetDecimalValue returns or throws for a missing or non-numeric entry
            // reaches the workflow unchanged.
            var value = json.GetDecimalValue(path);
            Result.Set(context, value);
        }
    }
}
