/*
 * Calls UnzipNewFiles on a ZipItem with a destination directory and returns that call's boolean as
 * Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("UnZip New Files")]
    public sealed class UnzipNewFilesActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public UnzipNewFilesActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var dir = Directory.Get(context);
            // Unlike the other unzip activities, there is no ReplaceExisting option here. Which
            // files count as new is decided inside UnzipNewFiles.
            Result.Set(context, zip.UnzipNewFiles(dir));
        }

    }
}
