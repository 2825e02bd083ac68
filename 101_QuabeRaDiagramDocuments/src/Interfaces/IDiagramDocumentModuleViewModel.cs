/*
 * Extends the document view-model contract with item lookup by string id and a copy-tool switch
 * per content type.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDiagramDocumentModuleViewModel : IDocumentModuleViewModel
    {
        IDocumentItem GetDocumentItem(string id);

        void EnableCopyDocumentTool(ContentTypeEnum content);
    }
}
