/*
 * Sets a named number property on a JsonItem, with the number supplied as text. No Result is set,
 * so the step's only effect is whatever json.AddValue does to that item.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Add Number Value")]
    public sealed class AddJsonNumberValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// The number arrives as a string rather than a numeric type, so its text is handed on as
        /// written.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Value { get; set; }


        public AddJsonNumberValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var name = Name.Get(context);
            var value = Value.Get(context);
            // This call and the one in Add Text Value take the same string arguments. The only
            // difference is the third argument, which is true here and false there.
            json.AddValue(name, value, true);
        }
    }
}
