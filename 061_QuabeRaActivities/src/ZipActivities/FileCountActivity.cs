/*
 * Returns the ZipItem's FileCount property as its int Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Number of Entries")]
    public sealed class FileCountActivity :
        NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public FileCountActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);

            // FileCount is read once when this step runs. Loop Zip Files reads the same property
            // to set its bound, so a value of 3 here means that loop visits positions 0, 1 and 2.
            Result.Set(context, zip.FileCount);
        }

    }
}
