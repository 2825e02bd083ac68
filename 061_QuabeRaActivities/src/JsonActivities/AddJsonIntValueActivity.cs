/*
 * Sets a named integer property on a JsonItem supplied by the workflow. No Result is set, so the
 * step's only effect is whatever json.AddValue does to that item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add Int Value")]
    public sealed class AddJsonIntValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Value is an int, so numbers outside the Int32 range or with fractions cannot be supplied
        /// here; Add Number Value takes its number as a string instead.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Value { get; set; }


        public AddJsonIntValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // Because value is typed int, this call binds to the int overload of AddValue.
            json.AddValue(name, value);
        }
    }
}
