/*
 * Has no result; it assigns the Password argument to the Password property of the given ZipItem.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Set Password")]
    public sealed class SetZipPasswordActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public SetZipPasswordActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var pw = Password.Get(context);
            // This is the same property Open Zip File sets before opening. Here it is assigned
            // unconditionally, so an empty or null value is passed to the setter too.
            zip.Password = pw;
        }

    }
}
