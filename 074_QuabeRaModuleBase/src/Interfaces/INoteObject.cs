/*
 * Contract for objects that read and write a note as a string.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface INoteObject
    {
        string GetNote();
        void SetNote(string note);
    }
}
