/*
 * Declares a lesson with RTF and HTML content, an integer Index, a title, description, note,
 * library and clone ids. Its owning section is get-only, and it has a get-only list of steps.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualLesson : IDatabaseObject, IManualContent {
        string Title { get; set; }
        Int32 Index { get; set; }
        string Description { get; set; }
        string LibraryId { get; set; }
        string Note { get; set; }
        string CloneId { get; set; }

        IManualSection Section { get; }
        ISyncList<IManualLessonStep> Steps { get; }
    }
}
