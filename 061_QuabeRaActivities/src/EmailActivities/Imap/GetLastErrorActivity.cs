/*
 * Returns the account's LastError string as the step's result. It makes no server call, so the
 * text reflects whatever earlier account calls left behind.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Get Last Error")]
    public sealed class GetLastErrorActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Last Error".
        /// </summary>
        public GetLastErrorActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            // The value is read when this step runs, so a later account call can replace it.
            Result.Set(context, account.LastError);
        }
    }
}
