/*
 * Appends one JsonList, Value, to another, Json, by calling AppendList on the target. No Result is
 * set, so later steps see only what AppendList does to the target list.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Append JsonList to List")]
    public sealed class AppendArrayToJsonListActivity : NativeActivity
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<JsonList> Value { get; set; }


        public AppendArrayToJsonListActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var value = Value.Get(context);
            // json is the list being extended and value is the list being added; swapping the two
            // arguments changes which list receives the data.
            json.AppendList(value);
        }
    }
}
