/*
 * Has no result; it assigns the Password argument to the DecryptionPassword property of the given
 * ZipItem.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Set Unzip Password")]
    public sealed class SetZipDecryptionActivity :
        NativeActivity
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public SetZipDecryptionActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var pw = Password.Get(context);
            // This is a separate property from the Password that Set Password and Open Zip File
            // assign. The value is stored exactly as given, even when empty, whereas Open Zip File
            // skips empty passwords.
            zip.DecryptionPassword = pw;
        }

    }
}
