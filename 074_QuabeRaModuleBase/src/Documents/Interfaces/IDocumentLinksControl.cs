/*
 * Contract for a control that lists linked documents and raises open and remove events for its
 * current selection.
 */
using System;
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{        
    public interface IDocumentLinksControl
    {
        event EventHandler RemoveSelectedDocument;
        event EventHandler OpenSelectedDocument;
        object SelectedDocument { get; }        
    }
}
