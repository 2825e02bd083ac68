/*
 * Declares the contract for a Gantt task that sits in a tree of parent and child tasks. It carries
 * start and finish dates, a duration, baseline dates, progress, constraint settings, links,
 * resources and documents, plus three update methods for start, finish and duration.
 */
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.BaseImpl;
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Gantt.Interfaces
{
    public interface IGanttTask : ITreeObject, IModuleObject
    {
        string Name { get; set; }
        Boolean IsMilestone { get; set; }
        DateTime StartDate { get; set; }
        DateTime FinishDate { get; set; }
        TimeSpan Duration { get; set; }
        /// <summary>
        /// Baseline dates are nullable, so a task can have no baseline, whereas StartDate and
        /// FinishDate always hold a value.
        /// </summary>
        DateTime? BaselineStartDate { get; set; }
        DateTime? BaselineFinishDate { get; set; }
        float Progress { get; set; }
        string Note { get; set; }
        string Description { get; set; }
        DateTime ConstraintDate { get; set; }
        /// <summary>
        /// ConstraintType is a plain integer; the interface defines no enumeration for its values.
        /// </summary>
        Int32 ConstraintType { get; set; }

        IGanttTask Parent { get; set; }
        ISyncList<IGanttTask> Children { get; }

        ISyncList<IUrlLink> Links { get; }
        string Url { get; set; }
        string Resources { get; set; }

        void UpdateDuration();
        void UpdateFinishDate();
        void UpdateStartDate();

        GanttDocumentCollection Documents { get; }
    }
}
