/*
 * Reads the entry at position Index of a JsonList as another JsonList and returns it as Result.
 * Index is passed through unchecked, so range handling is left to JsonList.GetArrayValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List Array Value")]
    public sealed class GetJsonListArrayValueActivity : NativeActivity<JsonList>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        public GetJsonListArrayValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var index = Index.Get(context);
            // Any failure from GetArrayValue, for example an index beyond Size, reaches the
            // workflow unchanged.
            var value = json.GetArrayValue(index);
            Result.Set(context, value);
        }
    }
}
