/*
 * Turns a JsonList into its JSON text by calling GetJson and returns that string as Result.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get List Json")]
    public sealed class GetListJsonActivity : NativeActivity<string>
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }


        public GetListJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            // This is the same GetJson call that Save List Json writes to disk, so both steps
            // produce the same text for the same list.
            Result.Set(context, json.GetJson());
        }
    }
}
