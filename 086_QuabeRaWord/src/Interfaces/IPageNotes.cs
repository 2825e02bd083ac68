/*
 * Contract for page notes: printing, clearing, a presence check and the hosting WinForms control.
 */
using System.Windows.Forms;

namespace QuabeRa.Word.Interfaces {
	public interface IPageNotes {		
		void PrintNotes();
		bool HasNotes { get; }
		void ClearNotes();
		Control NoteControl { get; }
	}
}
