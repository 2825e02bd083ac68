/*
 * Replaces a merge pattern in a message with a value by calling RepacePattern and returns that
 * call's Boolean result.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Set Mail Merge Field")]
    public sealed class SetMailMergeActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Pattern { get; set; }
        [RequiredArgument]
        public InArgument<String> Value { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Set Mail Merge Field".
        /// </summary>
        public SetMailMergeActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            String pattern = Pattern.Get(context);
            String value = Value.Get(context);

            // The pattern and value go through unchanged, so how matches are found and what true
            // means are decided by RepacePattern.
            Result.Set(context, ms.RepacePattern(pattern, value));
        }
    }
}
