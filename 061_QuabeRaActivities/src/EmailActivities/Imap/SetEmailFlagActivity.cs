/*
 * Writes a named flag with an integer value onto one message through the account's SetEmailFlag
 * call and returns its Boolean outcome. All four inputs are required arguments.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Set Email Flag")]
    public sealed class SetEmailFlagActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Flag { get; set; }
        /// <summary>
        /// The value is an Int32 rather than a Boolean; its meaning is left to SetEmailFlag.
        /// </summary>
        [RequiredArgument]
        public InArgument<Int32> Value { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Set Email Flag".
        /// </summary>
        public SetEmailFlagActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);
            EmailMessage mailMessage = Message.Get(context);
            String flag = Flag.Get(context);
            int value = Value.Get(context);

            // The flag, value and message go to the account method as given, with no checks made
            // here.
            Result.Set(context, account.SetEmailFlag(mailMessage, flag, value));
        }
    }
}
