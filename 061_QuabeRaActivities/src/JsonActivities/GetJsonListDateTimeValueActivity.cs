/*
 * Reads the entry at position Index of a JsonList as a DateTime and returns it as Result. Index
 * and conversion are left entirely to JsonList.GetDateValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List DateTime Value")]
    public sealed class GetJsonListDateTimeValueActivity : NativeActivity<DateTime>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        public GetJsonListDateTimeValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var index = Index.Get(context);
            // The second argument is fixed at false, and the activity exposes no argument to
            // change it, so every workflow run gets the same behaviour from that flag.
            var value = json.GetDateValue(index, false);
            Result.Set(context, value);
        }
    }
}
