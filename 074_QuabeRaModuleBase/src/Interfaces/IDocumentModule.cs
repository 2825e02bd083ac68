/*
 * Module contract that can reload its documents on request.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IDocumentModule : IModule
    {
        void RefreshDocuments();
    }
}
