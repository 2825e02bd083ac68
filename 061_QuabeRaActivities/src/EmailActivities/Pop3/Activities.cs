/*
 * Exposes POP3 mailbox operations as workflow activities, each a thin wrapper that reads a
 * Pop3Account from its Account argument and forwards one call to it. The account object is created
 * elsewhere and passed between activities, so any connection state lives on that object and not in
 * the activities. Every Execute runs synchronously and finishes when it returns, setting Result to
 * a count, an EmailCollection, a success flag or the connection state. Delete Emails is the only
 * one with no result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Pop3
{
    /// <summary>
    /// Reports the mailbox message count as an int, taken fresh from EmailCount on each run with
    /// nothing kept between runs.
    /// </summary>
    [Activity("Get Email Count")]
    public sealed class GetEmailCountActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        /// <summary>
        /// Takes the designer label from the Activity attribute's text, so the label shown in the
        /// designer and the attribute stay in one place; every constructor in this file follows the
        /// same pattern.
        /// </summary>
        public GetEmailCountActivity()
        {
            DisplayName = typeof(GetEmailCountActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            Result.Set(context, account.EmailCount());
        }
    }

    [Activity("Get All Emails")]
    public sealed class GetAllEmailsActivity : NativeActivity<EmailCollection>
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        public GetAllEmailsActivity()
        {
            DisplayName = typeof(GetAllEmailsActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);

            Result.Set(context, account.GetAllEmails());
        }
    }

    /// <summary>
    /// The Received date is passed as-is to GetEmailsByDate, so whether it matches a whole day or
    /// an exact instant is decided there, not here.
    /// </summary>
    [Activity("Get All Emails by Date")]
    public sealed class GetAllEmailsByDateActivity : NativeActivity<EmailCollection>
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Received { get; set; }

        public GetAllEmailsByDateActivity()
        {
            DisplayName = typeof(GetAllEmailsByDateActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var date = Received.Get(context);
            Result.Set(context, account.GetEmailsByDate(date));
        }
    }

    [Activity("Delete Email")]
    public sealed class DeleteEmailActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        public DeleteEmailActivity()
        {
            DisplayName = typeof(DeleteEmailActivity).GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// The bool from DeleteEmail is passed through unchanged as this activity's result, so a
        /// workflow can branch on it.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = this.Message.Get(context);
            Result.Set(context, account.DeleteEmail(message));
        }
    }

    [Activity("Delete Emails")]
    public sealed class DeleteEmailsActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailCollection> Messages { get; set; }

        public DeleteEmailsActivity()
        {
            DisplayName = typeof(DeleteEmailsActivity).GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// Nothing from DeleteEmails is surfaced, so a workflow that wants confirmation can run Get
        /// Email Count again afterwards.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var messages = Messages.Get(context);
            account.DeleteEmails(messages);
        }
    }

    [Activity("Is Pop3 Connected")]
    public sealed class IsPopConnectedActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<Pop3Account> Account { get; set; }

        public IsPopConnectedActivity()
        {
            DisplayName = typeof(IsPopConnectedActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            // Reads IsConnected once, at this moment; the bool is a snapshot and does not follow
            // later changes to the connection.
            Result.Set(context, account.IsConnected);
        }
    }
}
