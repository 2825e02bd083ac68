/*
 * Fetches every message the account returns from GetAllEmails and passes that EmailCollection on
 * as the result. Later message steps can then work on its entries.
 */
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Get All Messages")]
    public sealed class ImapGetAllEmailsActivity : NativeActivity<EmailCollection> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get All Messages".
        /// </summary>
        public ImapGetAllEmailsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);

            // The collection is handed on as returned, with no filtering or copying here.
            Result.Set(context, account.GetAllEmails());
        }
    }
}
