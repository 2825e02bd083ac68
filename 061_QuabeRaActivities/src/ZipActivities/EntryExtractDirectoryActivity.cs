/*
 * Extracts one ZipEntryItem into a destination folder by calling the entry's Extract with the
 * Directory argument, and returns that call's boolean as Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Extract Entry")]
    public sealed class EntryExtractDirectoryActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipEntryItem> Entry { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }
        //-------------------------------------------------------------------------------------------------------------
        public EntryExtractDirectoryActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var entry = Entry.Get(context);
            var directory = Directory.Get(context);
            // Directory is the destination path handed to Extract, not a requirement that the
            // entry be a directory. A false result is stored as-is rather than raised as an error.
            bool retVal = entry.Extract(directory);
            Result.Set(context, retVal);
        }

    }
}
