/*
 * Appends a JsonItem to a JsonList supplied by the workflow. No Result is set, so the effect is
 * whatever AppendObject does to that list.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Append Item to List")]
    public sealed class AppendItemToJsonListActivity : NativeActivity
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<JsonItem> Value { get; set; }


        public AppendItemToJsonListActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var value = Value.Get(context);
            // The JsonItem is added through AppendObject, which is the list's method for items.
            json.AppendObject(value);
        }
    }
}
