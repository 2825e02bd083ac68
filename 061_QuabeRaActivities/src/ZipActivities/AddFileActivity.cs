/*
 * Adds one file path to a ZipItem through its AddFile and returns the boolean that method reports
 * as Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Add File")]
    public sealed class AddFileActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public AddFileActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var file = File.Get(context);

            // The bool from AddFile is passed straight through so a workflow can branch on it. A
            // false return raises no exception in this activity.
            Result.Set(context, zip.AddFile(file));
        }

    }
}
