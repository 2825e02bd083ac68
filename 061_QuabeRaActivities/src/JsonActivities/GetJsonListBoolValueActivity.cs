/*
 * Reads the entry at position Index of a JsonList as a boolean and returns it as Result. Index is
 * passed through unchecked, so range handling is left to JsonList.GetBoolValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List Bool Value")]
    public sealed class GetJsonListBoolValueActivity : NativeActivity<bool>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        public GetJsonListBoolValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var index = Index.Get(context);
            // This is the int-index overload of GetBoolValue, not the path-based one that Get Bool
            // Value uses on a JsonItem.
            var value = json.GetBoolValue(index);
            Result.Set(context, value);
        }
    }
}
