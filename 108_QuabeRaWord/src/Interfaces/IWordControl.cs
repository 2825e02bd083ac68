/*
 * Rich-text editor surface: content as a string plus a document-changed event.
 */
using System;

namespace QuabeRa.Word.Interfaces
{
    public interface IWordControl
    {
        string RichText { get; set; }

        event EventHandler DocumentChangedEvent;
    }
}
