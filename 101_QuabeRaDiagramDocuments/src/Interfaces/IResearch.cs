/*
 * Declares one parameterless action, ShowResearch, that returns nothing.
 */
namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IResearch
    {
        void ShowResearch();
    }
}
