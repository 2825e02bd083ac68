/*
 * Reads the entry at position Index of a JsonList as an integer and returns it as Result. Index is
 * passed through unchecked, so range handling is left to JsonList.GetIntValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List Int Value")]
    public sealed class GetJsonListIntValueActivity : NativeActivity<int>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        public GetJsonListIntValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var index = Index.Get(context);
            // Any failure from GetIntValue, for a bad index or a non-integer entry, reaches the
            // workflow unchanged.
            var value = json.GetIntValue(index);
            Result.Set(context, value);
        }
    }
}
