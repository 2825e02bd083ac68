/*
 * Wraps SMTP sending as workflow activities built around one SmtpAccount object that is passed
 * from activity to activity. New Smtp Connection builds the account from host, credentials, an
 * optional port and an SSL flag; Set Socks Connection writes proxy settings onto an existing
 * account; Send Email sends a message and then calls CloseConnection in the same step. Close Smtp
 * Connection and Is Smtp Connected act on the account directly. Send Email reads no settings of
 * its own, so everything it uses must already be on the account it receives.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Smtp
{
    /// <summary>
    /// Returns whatever CloseConnection reports, letting the workflow branch on whether the close
    /// succeeded.
    /// </summary>
    [Activity("Close Smtp Connection")]
    public sealed class CloseSmtpConnectionActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<SmtpAccount> Account { get; set; }

        public CloseSmtpConnectionActivity()
        {
            DisplayName = typeof(CloseSmtpConnectionActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            Result.Set(context, account.CloseConnection());
        }
    }

    [Activity("Is Smtp Connected")]
    public sealed class IsSmtpConnectedActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<SmtpAccount> Account { get; set; }

        public IsSmtpConnectedActivity()
        {
            DisplayName = typeof(IsSmtpConnectedActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            Result.Set(context, account.IsConnected);
        }
    }

    /// <summary>
    /// Builds and returns an SmtpAccount from the arguments; Execute itself makes no network call.
    /// </summary>
    [Activity("New Smtp Connection")]
    public sealed class NewSmtpConnectionActivity : NativeActivity<SmtpAccount>
    {
        [RequiredArgument]
        public InArgument<string> Host { get; set; }

        [RequiredArgument]
        public InArgument<string> Username { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Taken as text and parsed in Execute; leaving it empty keeps the Port value SmtpAccount
        /// starts with.
        /// </summary>
        public InArgument<string> Port { get; set; }

        public InArgument<bool> Ssl { get; set; }

        public NewSmtpConnectionActivity()
        {
            DisplayName = typeof(NewSmtpConnectionActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var host = Host.Get(context);
            var username = Username.Get(context);
            var password = Password.Get(context);
            var port = Port.Get(context);
            var ssl = Ssl.Get(context);

            var account = new SmtpAccount
            {
                Host = host,
                UserName = username,
                Password = password,
                Ssl = ssl
            };

            // Null or empty skips the assignment; otherwise int.Parse converts the text, so "587"
            // becomes 587, while text such as "abc" throws FormatException and fails the activity.
            if (!string.IsNullOrEmpty(port))
            {
                account.Port = int.Parse(port);
            }

            Result.Set(context, account);
        }
    }

    [Activity("Send Email")]
    public sealed class SendEmailActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<SmtpAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        public SendEmailActivity()
        {
            DisplayName = typeof(SendEmailActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var message = Message.Get(context);
            var account = Account.Get(context);
            // The send result is stored before CloseConnection runs, so the close's own return
            // value never replaces it; every send therefore ends with a CloseConnection call.
            var result = account.SendEmail(message);
            account.CloseConnection();

            Result.Set(context, result);
        }
    }

    /// <summary>
    /// Writes SOCKS proxy settings onto the account read from Account and has no result of its own.
    /// </summary>
    [Activity("Set Socks Connection")]
    public sealed class SetSocksActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SmtpAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Host { get; set; }

        [RequiredArgument]
        public InArgument<string> Username { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        public InArgument<int?> Port { get; set; }

        public InArgument<int?> Version { get; set; }

        public SetSocksActivity()
        {
            DisplayName = typeof(SetSocksActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var host = Host.Get(context);
            var username = Username.Get(context);
            var password = Password.Get(context);
            var port = Port.Get(context);
            var version = Version.Get(context);

            account.SocksHost = host;
            account.SocksUsername = username;
            account.SocksPassword = password;

            // An unset Port falls back to 1080 and an unset Version to 5; for example, Port 9050
            // with no Version gives SocksPort 9050 and SocksVersion 5.
            if (port == null)
                account.SocksPort = 1080;
            else account.SocksPort = port.Value;

            if (version == null)
                account.SocksVersion = 5;
            else account.SocksVersion = version.Value;
        }
    }
}
