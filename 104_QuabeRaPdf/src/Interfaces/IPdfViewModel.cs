/*
 * The contract the PDF commands work through. It covers file actions, the XPO session and current
 * PdfObject, the DevExpress PdfViewer, and the note and link operations. It also exposes the flags
 * IsPdfLoaded, HasLinks and IsLinkSelected, which the link commands check. Because it raises
 * PropertyChanged, callers can re-check those flags when the view model changes.
 */
using DevExpress.Xpo;
using DevExpress.XtraPdfViewer;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.Interfaces
{
    public interface IPdfViewModel : IModuleDetailViewModel, INotifyPropertyChanged
    {
        void New();
        void Open();
        bool CanLoad { get; }
        void SaveAs();
        bool IsPdfLoaded { get; }
        Session Session { get; }
        PdfObject Pdf { get; }
        PdfViewer Viewer { get; set; }
        void PrintNotes();
        bool HasNotes { get; }
        void ClearNotes();
        Control NoteControl { get; }
        void AddLink();
        bool IsLinkSelected { get; }
        void RemoveLink();
        void EditLink(PdfLink link);
        bool HasLinks { get; }
        void ClearLinks();
        Control LinkControl { get; }
    }
}
