/*
 * Stores a JsonList under a named property of a JsonItem supplied by the workflow. No Result is
 * set, so the step's only effect is whatever json.AddValue does to that item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add JsonList Value")]
    public sealed class AddJsonListValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Value is a JsonList, not a JsonItem, which is what separates this step from Add JsonItem
        /// Value.
        /// </summary>
        [RequiredArgument]
        public InArgument<JsonList> Value { get; set; }


        public AddJsonListValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // Because value is typed JsonList, this call binds to the JsonList overload of
            // AddValue.
            json.AddValue(name, value);
        }
    }
}
