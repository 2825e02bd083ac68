/*
 * Adds print, refresh, save-as-project and save-as-picture actions to the module detail view-model
 * contract.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentCommon : IModuleDetailViewModel
    {
        void Print();

        void Refresh();

        void SaveAsProject();

        void SaveAsPicture();
    }
}
