/*
 * Reads the entry at position Index of a JsonList as a JsonItem and returns it as Result. This
 * pairs with Loop JsonList Items, whose loop value is an index rather than an element.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List Item Value")]
    public sealed class GetJsonListObjectValueActivity : NativeActivity<JsonItem>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        public GetJsonListObjectValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var index = Index.Get(context);
            // Index is passed through unchecked, so range handling is left to GetObjectValue.
            var value = json.GetObjectValue(index);
            Result.Set(context, value);
        }
    }
}
