/*
 * Default module contract that also exposes a document module view model.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IDefaultDocumentModule : IDefaultModule, IModule
    {
        IDocumentModuleViewModel DocumentModuleViewModel { get; }        
    }
}
