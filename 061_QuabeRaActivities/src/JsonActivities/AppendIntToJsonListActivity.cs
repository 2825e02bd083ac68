/*
 * Appends an integer to a JsonList supplied by the workflow. No Result is set, so the effect is
 * whatever AppendInt does to that list.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Append Int to List")]
    public sealed class AppendIntToJsonListActivity : NativeActivity
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        /// <summary>
        /// Value is an int; use Append Number to List for numbers given as text.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Value { get; set; }


        public AppendIntToJsonListActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var value = Value.Get(context);
            json.AppendInt(value);
        }
    }
}
