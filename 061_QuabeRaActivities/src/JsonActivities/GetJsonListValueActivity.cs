/*
 * Reads a JsonList from a JsonItem at the location given by the string Path and returns it as
 * Result. All lookup is left to JsonItem.GetListValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get JsonList Value")]
    public sealed class GetJsonListValueActivity : NativeActivity<JsonList>
    {

        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public GetJsonListValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // The returned list can feed the index-based list activities or Loop JsonList Items.
            var value = json.GetListValue(path);
            Result.Set(context, value);
        }
    }
}
