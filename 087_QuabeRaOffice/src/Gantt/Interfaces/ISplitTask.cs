/*
 * Declares a persisted item with a start date, a duration and a read-only owning Gantt project.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Gantt.Interfaces
{
    public interface ISplitTask : IDatabaseObject
    {
        DateTime StartDate { get; set; }
        TimeSpan Duration { get; set; }
        IGanttProject Project { get; }
    }
}
