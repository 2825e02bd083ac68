/*
 * Declares a manual section as a tree node with RTF and HTML content. It holds get-only lists of
 * child sections and lessons, plus a name, description, library id, index and update timestamp.
 */
using System;
using DevExpress.Persistent.Base.General;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualSection : ITreeObject, IManualContent {
        string Name { get; set; }
        string Description { get; set; }

        /// <summary>
        /// ParentId is read-only here, so the parent link cannot be changed through this interface.
        /// </summary>
        String ParentId { get; }

        string LibraryId { get; set; }
        Int32 Index { get; set; }
        DateTime UpdateTimestamp { get; set; }

        ISyncList<IManualSection> Children { get; }
        ISyncList<IManualLesson> Lessons { get; }
    }
}
