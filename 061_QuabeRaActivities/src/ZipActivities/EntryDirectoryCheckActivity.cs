/*
 * Takes a ZipEntryItem, for example the current item of the Loop Zip Files activity, and returns
 * the answer of IsDirectory as Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Directory Check")]
    public sealed class EntryDirectoryCheckActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipEntryItem> Entry { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public EntryDirectoryCheckActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            ZipEntryItem entry = Entry.Get(context);

            // The entry is used as given. This step does not open the archive and does not check
            // which ZipItem the entry came from.
            Result.Set(context, entry.IsDirectory());
        }

    }
}
