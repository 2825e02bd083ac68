/*
 * Contract for a document detail view model that adds print, refresh, save-as-project and
 * save-as-picture commands.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentCommon : IModuleDetailViewModel
    {        
        void Print();
        void Refresh();        
        void SaveAsProject();
        void SaveAsPicture();
    }
}
