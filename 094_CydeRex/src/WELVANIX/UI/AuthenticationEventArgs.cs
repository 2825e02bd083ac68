using System;
using WELVANIX.Framework;

namespace WELVANIX.UI
{
    /// <summary>
    /// A log-in, log-out, lock or unlock of the user on the named connection profile.
    /// </summary>
    public class AuthenticationEventArgs : EventArgs
    {
        public AuthenticationEventType EventType { get; private set; }
        public string UserName { get; private set; }
        public string ProfileName { get; private set; }
        public bool PasswordChangeRequired { get; private set; }
        public DateTime EventTime { get; private set; }

        public AuthenticationEventArgs(AuthenticationEventType eventType, string userName, string profileName, bool passwordChangeRequired, DateTime eventTime)
        {
            EventType = eventType;
            UserName = userName;
            ProfileName = profileName;
            PasswordChangeRequired = passwordChangeRequired;
            EventTime = eventTime;
        }
    }
}
