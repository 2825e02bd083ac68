/*
 * Returns, as Result, the boolean from HasPassword on the supplied ZipItem.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Check for Password")]
    public sealed class CheckForPasswordActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        public CheckForPasswordActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            // HasPassword is queried each time this step runs, and the activity keeps no copy of
            // the answer.
            Result.Set(context, zip.HasPassword());
        }

    }
}
