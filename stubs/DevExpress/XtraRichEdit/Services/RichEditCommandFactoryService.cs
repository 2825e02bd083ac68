// Stand-in for DevExpress, which no registry serves: an editor's own command factory: FileSave and FileSaveAs write the document where the user chooses.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services
{
    internal class RichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly RichEditControl control;

        public RichEditCommandFactoryService(RichEditControl control)
        {
            this.control = control;
        }

        public RichEditCommand CreateCommand(RichEditCommandId id) => new SaveDocumentCommand(control);
    }
}
