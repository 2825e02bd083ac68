/*
 * Closes the account's server connection through Disconnect and returns that call's Boolean
 * result. It uses the same shared account object that earlier connect and read steps used.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Disconnect from Server")]
    public sealed class ImapDisconnectActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Disconnect from Server".
        /// </summary>
        public ImapDisconnectActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            // The workflow receives Disconnect's return value unchanged.
            Result.Set(context, account.Disconnect());
        }
    }
}
