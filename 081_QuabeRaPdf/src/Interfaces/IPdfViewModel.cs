using DevExpress.XtraPdfViewer;
using System.Windows.Forms;
using QuabeRa.Office.Pdf;

namespace QuabeRa.Pdf.Interfaces
{
    /// <summary>
    /// View that contains the PDF viewer and general properties of 
    /// a document.
    /// </summary>
    public interface IPdfViewModel : ModuleBase.Interfaces.IModuleDetailViewModel
    {
        #region Pdf

        /// <summary>
        /// Load new PDF document.
        /// </summary>
        void New();

        /// <summary>
        /// Load PDF document.
        /// </summary>
        void Open();

        /// <summary>
        /// True if this document can be loaded
        /// </summary>
        bool CanLoad { get; }

        /// <summary>
        /// Save current document
        /// </summary>
        void SaveAs();

        /// <summary>
        /// Append PDF documents.
        /// </summary>
        void AppendPdf();

        /// <summary>
        /// Add bookmark
        /// </summary>
        void AddBookmark();

        /// <summary>
        /// Add attachment
        /// </summary>
        void AddAttachment();

        /// <summary>
        /// Remove current page from document.
        /// </summary>
        void RemoveCurrentPage();

        /// <summary>
        /// True if PDF document has loaded
        /// </summary>
        bool IsPdfLoaded { get; }

        /// <summary>
        /// PDF data.
        /// </summary>
        PdfObject Pdf { get; }

        /// <summary>
        /// Embedded PDF Viewer
        /// </summary>
        PdfViewer Viewer { get; set; }

        /// <summary>
        /// Print all notes.
        /// </summary>
        void PrintNotes();

        /// <summary>
        /// True if PDF document contains notes.
        /// </summary>
        bool HasNotes { get; }

        /// <summary>
        /// Clear all pages notes.
        /// </summary>
        void ClearNotes();

        /// <summary>
        /// Note file control.
        /// </summary>
        Control NoteControl { get; }

        #endregion

        #region Links

        /// <summary>
        /// Add link.
        /// </summary>
        void AddLink();

        /// <summary>
        /// True if link is selected.
        /// </summary>
        bool IsLinkSelected { get; }

        /// <summary>
        /// Remove link.
        /// </summary>
        void RemoveLink();

        /// <summary>
        /// Edit link.
        /// </summary>
        void EditLink(PdfLink link);

        /// <summary>
        /// True if document has links on pages.
        /// </summary>
        bool HasLinks { get; }

        /// <summary>
        /// Clear all links on pages.
        /// </summary>
        void ClearLinks();

        /// <summary>
        /// Links file control.
        /// </summary>
        Control LinkControl { get; }

        #endregion
    }
}
