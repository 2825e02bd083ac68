/*
 * Calls CreateZip with a file path on an existing ZipItem and returns that call's boolean as
 * Result. The item can come from a step such as New Zip File.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Create Zip File")]
    public sealed class CreateZipActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public CreateZipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var file = File.Get(context);

            // Failure shows up only as a false Result. This differs from Open Zip File, which
            // throws when opening fails.
            Result.Set(context, zip.CreateZip(file));
        }

    }
}
