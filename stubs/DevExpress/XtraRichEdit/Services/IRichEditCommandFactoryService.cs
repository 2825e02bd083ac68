// Stand-in for DevExpress, which no registry serves: makes the command an editor runs for a command id (Ctrl+S runs FileSave).
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services
{
    public interface IRichEditCommandFactoryService
    {
        RichEditCommand CreateCommand(RichEditCommandId id);
    }
}
