/*
 * Declares a lesson step that combines persisted data, RTF and HTML content and the image
 * contract. It adds a title, tokens, a publish flag, an index, an image name, a clone id and
 * WordPress content.
 */
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualLessonStep : IDatabaseObject, IManualContent, IManualImage
    {
        string Title { get; set; }
        string Description { get; set; }
        string LibraryId { get; set; }
        string Tokens { get; set; }
        Boolean IsPublished { get; set; }
        Int32 Index { get; set; }
        string ImageName { get; set; }
        String CloneId { get; set; }
        /// <summary>
        /// ImageChanged is read-only, so callers can read it but cannot reset it through this
        /// interface.
        /// </summary>
        Boolean ImageChanged { get; }
        String WordpressContent { get; set; }
        
        IManualLesson Lesson { get; }
    }
}
