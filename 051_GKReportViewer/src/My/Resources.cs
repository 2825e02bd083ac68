using System.Drawing;

namespace GKReportViewer.My.Resources
{
    /// <summary>
    /// The plug-in's messages and images. The images are blank placeholders; a message's
    /// [PLACEHOLDER] words are replaced by its caller.
    /// </summary>
    internal sealed class Resources
    {
        internal static string MSG_UNEXPECTED => "An unexpected error occurred.\r\n\r\n";
        internal static string MSG_MISSING_DOCUMENT_PREVIEW => "The document could not be found or opened, so there is nothing to preview.";
        internal static string MSG_MISSING_FIELDS => "Please fill in all of the required fields.";
        internal static string MSG_ACCOUNT_NAME_LENGTH => "The account name must be between 2 and 32 characters long.";
        internal static string MSG_CONFIRM_ACCOUNT_DELETE => "Are you sure you want to delete this eMail account?";
        internal static string MSG_EMAIL_SETTING_SAVED => "The eMail account was tested and its settings were saved.";
        internal static string MSG_EMAIL_SAVE_FAILURE => "The eMail account settings could not be saved.";
        internal static string MSG_FAILURE_EMAIL_FORMAT_NOT_VALID => "The reply to eMail address is not a valid eMail address.";
        internal static string MSG_FAILURE_INVALID_SERVER => "The eMail server address could not be found. Please check the server address.";
        internal static string MSG_PORT_ALTERNATE => "The eMail server does not answer on port [PORT_NUMBER], but it does on port [ALT_PORT_NUMBER].\r\n\r\nUse port [ALT_PORT_NUMBER] instead?";
        internal static string MSG_PORT_NONE => "The eMail server does not answer on port [PORT_NUMBER] or on any of the usual eMail ports.";
        internal static string MSG_SUCCESS_SEND_EMAIL => "The eMail was sent.";
        internal static string MSG_FAILURE_SEND_EMAIL => "The eMail could not be sent. Please check your eMail account settings.";
        internal static string MSG_ERR_EMAIL_UNABLE_TO_SEND => "The eMail is missing a subject, a message or a recipient and cannot be sent.";

        internal static Bitmap AddNew => new Bitmap(32, 32);
        internal static Bitmap DeleteAccount => new Bitmap(32, 32);
        internal static Bitmap Email => new Bitmap(32, 32);
        internal static Bitmap Exclamation => new Bitmap(48, 48);
        internal static Bitmap Info => new Bitmap(16, 16);
        internal static Bitmap LeaveForm => new Bitmap(32, 32);
        internal static Bitmap Print => new Bitmap(32, 32);
        internal static Bitmap Question => new Bitmap(32, 32);
        internal static Bitmap Save => new Bitmap(32, 32);
    }
}
