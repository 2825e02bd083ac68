/*
 * Returns the account's LastResponse string as the step's result. It reads only state already held
 * on the account object and does not contact the server.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Get Last Response")]
    public sealed class GetLastResponseActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Last Response".
        /// </summary>
        public GetLastResponseActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            // The value is read when this step runs, so only account calls made earlier in the
            // workflow affect it.
            Result.Set(context, account.LastResponse);
        }
    }
}
