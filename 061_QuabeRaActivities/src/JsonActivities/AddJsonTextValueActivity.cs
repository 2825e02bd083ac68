/*
 * Sets a named text property on a JsonItem supplied by the workflow. No Result is set, so the
 * step's only effect is whatever json.AddValue does to that item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add Text Value")]
    public sealed class AddJsonTextValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }


        public AddJsonTextValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // The third argument is false. Add Number Value makes the same call with true, so this
            // flag is what separates the two steps.
            json.AddValue(name, value, false);
        }
    }
}
