/*
 * Shape contract carrying a note string, accepted by ShowNote(INoteShape).
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface INoteShape
    {
        string Note { get; set; }
    }
}
