/*
 * Returns the account's MessageCount property as an Int32 result. It adds no logic of its own, so
 * the count is whatever the shared account object reports when this step runs.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Get Message Count")]
    public sealed class GetMessageCountActivity : NativeActivity<Int32> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Message Count".
        /// </summary>
        public GetMessageCountActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            Result.Set(context, account.MessageCount);
        }
    }
}
