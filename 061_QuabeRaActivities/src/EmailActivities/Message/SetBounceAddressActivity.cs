/*
 * Sets the message's BounceEmail property to the given address and returns nothing. The message is
 * changed in place, so later steps see the new value.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Set Bounce Email Address")]
    public sealed class SetBounceAddressActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Email { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Set Bounce Email Address".
        /// </summary>
        public SetBounceAddressActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            String email = Email.Get(context);

            // The address is stored as given, with no format check made here.
            ms.BounceEmail = email;
        }
    }
}
