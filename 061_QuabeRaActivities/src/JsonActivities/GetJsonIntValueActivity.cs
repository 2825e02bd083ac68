/*
 * Reads an integer from a JsonItem at the location given by the string Path and returns it as
 * Result. It shows in the designer as "Get Number Value", but its result type is int.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get Number Value")]
    public sealed class GetJsonIntValueActivity : NativeActivity<int>
    {

        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public GetJsonIntValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // Whatever GetIntValue returns or throws for a missing or non-integer entry reaches
            // the workflow unchanged.
            var value = json.GetIntValue(path);
            Result.Set(context, value);
        }
    }
}
