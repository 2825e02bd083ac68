/*
 * Appends a number, given as a string, to a JsonList supplied by the workflow. No Result is set,
 * so the effect is whatever AppendNumber does to that list.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Append Number to List")]
    public sealed class AppendNumberToJsonListActivity : NativeActivity
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }


        public AppendNumberToJsonListActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var value = Value.Get(context);
            // Append Text to List takes the same string argument. Calling AppendNumber here
            // instead of AppendString is all that makes the value a number rather than text.
            json.AppendNumber(value);
        }
    }
}
