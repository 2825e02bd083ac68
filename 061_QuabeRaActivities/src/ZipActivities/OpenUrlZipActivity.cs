/*
 * Calls OpenZipFromWeb on an existing ZipItem with the Url argument and returns that call's
 * boolean as Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Open Web Zip File")]
    public sealed class OpenUrlZipActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public OpenUrlZipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var url = Url.Get(context);
            var zip = Zip.Get(context);
            // Unlike Open Zip File, this activity neither creates the ZipItem nor throws when
            // opening fails. The caller supplies the item, for instance from New Zip File, and
            // must test the returned flag.
            Result.Set(context, zip.OpenZipFromWeb(url));
        }

    }
}
