/*
 * Reads a nested JsonItem from a JsonItem at the location given by the string Path and returns it
 * as Result. All lookup is left to JsonItem.GetObjectValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get JsonItem Value")]
    public sealed class GetJsonItemValueActivity : NativeActivity<JsonItem>
    {

        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public GetJsonItemValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // The result is handed on as returned by GetObjectValue, so later steps work with that
            // object and not with a copy made here.
            var value = json.GetObjectValue(path);
            Result.Set(context, value);
        }
    }
}
