/*
 * Describes a document list control that raises remove and open events for its current selection,
 * which it exposes only as object.
 */
using System;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentLinksControl
    {
        event EventHandler RemoveSelectedDocument;
        event EventHandler OpenSelectedDocument;

        object SelectedDocument { get; }
    }
}
