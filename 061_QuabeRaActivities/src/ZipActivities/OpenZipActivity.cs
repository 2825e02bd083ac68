/*
 * Creates its own ZipItem, optionally sets a password on it, and opens the given file. The opened
 * item is returned as Result, and a failed open becomes an exception rather than a return flag.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Open Zip File")]
    public sealed class OpenZipActivity :
        NativeActivity<ZipItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        /// <summary>
        /// Not marked RequiredArgument, so it may be left unbound.
        /// </summary>
        public InArgument<string> Password { get; set;}

        //-------------------------------------------------------------------------------------------------------------
        public OpenZipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zipFile = File.Get(context);
            var pw = Password.Get(context);
            var zipItem = new ZipItem();
            // Null or empty leaves the new item's Password as the constructor set it. Any other
            // value is assigned before OpenZipFile, so the open sees it.
            if (!string.IsNullOrEmpty(pw))
            {
                zipItem.Password = pw;
            }
            if (!zipItem.OpenZipFile(zipFile))
            {
                // A false return from OpenZipFile faults the activity, so Result is never set to
                // an item that failed to open.
                throw new Exception("Error opening zip file.");
            }
            Result.Set(context, zipItem);
        }

    }
}
