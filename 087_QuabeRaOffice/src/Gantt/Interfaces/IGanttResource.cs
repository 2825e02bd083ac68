/*
 * Describes a stored Gantt resource that adds a settable caption.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Gantt.Interfaces
{
    public interface IGanttResource : IDatabaseObject
    {
        string Caption { get; set; }
    }
}
