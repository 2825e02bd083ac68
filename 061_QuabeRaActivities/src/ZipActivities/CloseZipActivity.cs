/*
 * Has no result; it calls CloseZipFile on the ZipItem passed in Zip.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Close Zip")]
    public sealed class CloseZipActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public CloseZipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            // The item is fetched and closed in one expression. No success flag is exposed, unlike
            // the open and create activities, which return a bool or the item itself.
            Zip.Get(context).CloseZipFile();
        }

    }
}
