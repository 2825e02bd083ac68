/*
 * Sets a named boolean property on a JsonItem supplied by the workflow. No Result is set, so the
 * step's only effect is whatever json.AddValue does to that item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add Bool Value")]
    public sealed class AddJsonBoolValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }


        /// <summary>
        /// The designer caption is the Name of the ActivityAttribute found for this type, here "Add
        /// Bool Value".
        /// </summary>
        public AddJsonBoolValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // Because value is typed bool, this call binds to the bool overload of AddValue; the
            // name is passed on unchanged.
            json.AddValue(name, value);
        }
    }
}
