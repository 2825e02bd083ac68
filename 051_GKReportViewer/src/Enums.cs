/*
 * Declares two enums: the kind of dialog to show, and the outcome of a mail account test.
 */
namespace GKReportViewer
{
    enum DialogType
    {
        Success,
        Failure,
        Warning,
        Confirm
    }
    enum AccountTestStatus
    {
        SERVER_NAME_INVALID,
        PORT_NOT_FOUND,
        SEND_MAIL_FAILED,
        SAVE_SETTINGS_FAILED,
        PASSED
    }
}
