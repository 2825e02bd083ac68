/*
 * Stores SOCKS proxy host, credentials, port and version on an existing account and returns
 * nothing. Port and version are nullable and fall back to fixed defaults when left empty.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Set Socks Connection")]
    public sealed class SetSocksActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }
        [RequiredArgument]
        public InArgument<String> Host { get; set; }
        [RequiredArgument]
        public InArgument<String> Username { get; set; }
        [RequiredArgument]
        public InArgument<String> Password { get; set; }
        /// <summary>
        /// Nullable so that an unset value can be told apart from a real number.
        /// </summary>
        public InArgument<int?> Port { get; set; }
        public InArgument<int?> Version { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Set Socks Connection".
        /// </summary>
        public SetSocksActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);
            String host = Host.Get(context);
            String username = Username.Get(context);
            String password = Password.Get(context);
            int? port = Port.Get(context);
            int? version = Version.Get(context);

            account.SocksHost = host;
            account.SocksUsername = username;
            account.SocksPassword = password;
            // A null port becomes 1080, while a supplied value such as 9050 is used as is.
            if (port == null) {
                account.SocksPort = 1080;
            } else {
                account.SocksPort = port.Value;
            }
            // A null version becomes 5, while a supplied value such as 4 is stored unchanged with
            // no range check.
            if (version == null) {
                account.SocksVersion = 5;
            } else {
                account.SocksVersion = version.Value;
            }
        }
    }
}
