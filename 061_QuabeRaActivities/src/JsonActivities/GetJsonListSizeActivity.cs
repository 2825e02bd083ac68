/*
 * Returns the Size of a JsonList as Result.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get JsonList Size")]
    public sealed class GetJsonListSizeActivity : NativeActivity<int>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }


        public GetJsonListSizeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            // A null list makes this line throw, while Loop JsonList Items treats a null list as
            // having zero entries.
            Result.Set(context, json.Size);
        }
    }
}
