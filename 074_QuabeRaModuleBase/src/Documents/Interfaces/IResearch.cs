/*
 * Contract for anything that can open the research view on request.
 */
namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IResearch
    {
        void ShowResearch();
    }
}
