/*
 * Reads a boolean from a JsonItem at the location given by the string Path and returns it as
 * Result. All lookup and conversion are left to JsonItem.GetBoolValue.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Get Bool Value")]
    public sealed class GetJsonBoolValueActivity : NativeActivity<bool>
    {

        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public GetJsonBoolValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // Whatever GetBoolValue returns or throws for a missing or non-boolean entry reaches
            // the workflow unchanged.
            var value = json.GetBoolValue(path);
            Result.Set(context, value);
        }
    }
}
