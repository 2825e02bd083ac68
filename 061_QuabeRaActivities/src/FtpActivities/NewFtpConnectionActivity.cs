using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("New Ftp Connection")]
    public sealed class NewFtpConnectionActivity : NativeActivity<FtpItem>
    {
        [RequiredArgument]
        public InArgument<string> Host { get; set; }

        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        public NewFtpConnectionActivity()
        {
            // The display name is taken from the Activity attribute.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        ///     Called when Execute is called on a wrapped leaf activity. Once the declared
        ///     Context is populated (by wrapping the execution or otherwise) its logic can
        ///     be executed.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(NativeActivityContext context)
        {
            var host = Host.Get(context);
            var username = UserName.Get(context);
            var password = Password.Get(context);

            // This only builds the settings object and opens nothing; a separate Open Connection
            // step must run before any transfer.
            var item = new FtpItem
            {
                Host = host,
                UserName = username,
                Password = password
            };

            Result.Set(context, item);
        }
    }
}
