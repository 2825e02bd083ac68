/*
 * Creates a new ImapAccount from host, credentials, an optional port string and an SSL switch, and
 * returns it unconnected. Later steps such as connect, fetch and flag activities act on this
 * object.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("New Imap Connection")]
    public sealed class NewImapConnectionActivity : NativeActivity<ImapAccount> {
        [RequiredArgument]
        public InArgument<String> Host { get; set; }
        [RequiredArgument]
        public InArgument<String> Username { get; set; }
        [RequiredArgument]
        public InArgument<String> Password { get; set; }
        /// <summary>
        /// Port is a string here, not a number, and is parsed during Execute.
        /// </summary>
        public InArgument<String> Port { get; set; }
        public InArgument<Boolean> Ssl { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "New Imap Connection".
        /// </summary>
        public NewImapConnectionActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            String host = Host.Get(context);
            String username = Username.Get(context);
            String password = Password.Get(context);
            String port = Port.Get(context);
            bool ssl = Ssl.Get(context);

            // No connection is attempted here; connecting needs a separate Connect step.
            ImapAccount account = new ImapAccount();

            account.Host = host;
            account.Username = username;
            account.Password = password;
            account.Ssl = ssl;
            // A null or empty port leaves Port at whatever value a new ImapAccount starts with. A
            // value such as "993" becomes 993, while text like "abc" makes int.Parse throw a
            // FormatException.
            if (!string.IsNullOrEmpty(port)) {
                account.Port = int.Parse(port);
            }

            Result.Set(context, account);
        }
    }
}
