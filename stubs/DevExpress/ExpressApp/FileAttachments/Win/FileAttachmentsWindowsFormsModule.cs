// Stand-in for DevExpress, which no registry serves: the file attachments module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public sealed class FileAttachmentsWindowsFormsModule : ModuleBase
    {
    }
}
