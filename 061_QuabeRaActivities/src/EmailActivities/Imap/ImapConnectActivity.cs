/*
 * Opens the account's server connection by calling Connect and returns its Boolean outcome. Host,
 * credentials, port, SSL and any SOCKS values must already be on the account object that is passed
 * in.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Connect to Server")]
    public sealed class ImapConnectActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Connect to Server".
        /// </summary>
        public ImapConnectActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            // The Boolean from Connect becomes the step's result, so a workflow can branch on it.
            Result.Set(context, account.Connect());
        }
    }
}
