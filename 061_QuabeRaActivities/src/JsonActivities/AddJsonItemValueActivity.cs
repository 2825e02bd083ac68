/*
 * Nests one JsonItem inside another under a given property name. No Result is set, so the step's
 * only effect is whatever json.AddValue does to the outer item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add JsonItem Value")]
    public sealed class AddJsonItemValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Value is the nested item and Json is the outer item; swapping the two would attach them
        /// the other way round.
        /// </summary>
        [RequiredArgument]
        public InArgument<JsonItem> Value { get; set; }


        public AddJsonItemValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // Because value is typed JsonItem, this call binds to the JsonItem overload of
            // AddValue.
            json.AddValue(name, value);
        }
    }
}
