/*
 * Contract for a notes host that prints or clears notes and exposes its control.
 */
using DevExpress.XtraRichEdit;
using System.Windows.Forms;

namespace QuabeRa.Word.Interfaces
{
    public interface IPageNotes
    {
        void PrintNotes();

        bool HasNotes { get; }

        void ClearNotes();

        Control NoteControl { get; }
    }
}
