namespace WELVANIX.Framework
{
    /// <summary>
    /// The answer to a log-in: whether it succeeded, the message for the user, and whether the
    /// password must be changed now.
    /// </summary>
    public class AuthenticationResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public bool PasswordChangeRequired { get; set; }
    }
}
