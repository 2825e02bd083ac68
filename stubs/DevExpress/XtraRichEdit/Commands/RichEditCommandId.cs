// Stand-in for DevExpress, which no registry serves: the commands an editor's command factory makes (the ones its keyboard shortcuts run).
namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId
    {
        FileSave,
        FileSaveAs
    }
}
