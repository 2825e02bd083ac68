/*
 * Maps a file path's extension to a DevExpress rich-edit DocumentFormat, and builds the open and
 * save file-dialog filter strings. The format switch and both filters cover the same ten
 * extensions, so a file chosen through either filter maps to a known format.
 */
using System.IO;
using DevExpress.XtraRichEdit;

namespace QuabeRa.Activities.Document
{
    /// <summary>
    /// Holds helper methods for document activities.
    /// </summary>
    public class DocumentHelper
    {
        /// <summary>
        /// Gets the document format from a file path.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DocumentFormat GetDocumentFormat(string filePath)
        {
            // Path.GetExtension returns the extension with its leading dot. For "Report.Docx" that
            // is ".Docx", which becomes "DOCX", so matching ignores case. A path with no extension
            // yields "" and falls to the default case.
            switch (Path.GetExtension(filePath).Replace(".", "").ToUpper())
            {
                case "DOCX": //OpenXml/MicrosoftWord
                    return DocumentFormat.OpenXml;
                case "RTF":
                    return DocumentFormat.Rtf;
                case "TXT":
                    return DocumentFormat.PlainText;
                case "HTM":
                    return DocumentFormat.Html;
                case "HTML":
                    return DocumentFormat.Html;
                case "MHT":
                    return DocumentFormat.Mht;
                case "ODT":
                    return DocumentFormat.OpenDocument;
                case "XML":
                    // Any ".xml" file is treated as a Word XML document.
                    return DocumentFormat.WordML;
                case "EPUB":
                    return DocumentFormat.ePub;
                case "DOC":
                    return DocumentFormat.Doc;
                default:
                    // Unlisted extensions, such as ".pdf", give Undefined, and callers must handle
                    // that value themselves.
                    return DocumentFormat.Undefined;
            }
        }
        /// <summary>
        /// Gets the open document dialog filters.
        /// </summary>
        /// <returns></returns>
        public static string GetOpenDialogFilter()
        {
            // Each filter entry is a display text and a pattern joined by "|", and ";" separates
            // extensions within a pattern. The first entry joins every supported extension into
            // one choice.
            return "All Files (*.*)|*.doc;*.docx;*.epub;*.htm;*.html;*.mht;*.odt;*.txt;*.rtf;*.xml" + 
                "|Microsoft Word Document (*.doc)|*.doc" + 
                "|Microsoft Word 2007 Document (*.docx)|*.docx" + 
                "|Electronic Publication (*.epub)|*.epub" + 
                "|HyperText Markup Language Format (*htm; *.html)|*.htm; *.html" + 
                "|Web Archive, single file (*.mht)|*.mht" + 
                "|OpentDocument Text Document (*.odt)|*.odt" + 
                "|Text Files (*.txt)|*.txt" + 
                "|Rich Text Format (*.rtf)|*.rtf" + "|Word XML Document (*.xml)|*.xml";
        }
        /// <summary>
        /// Gets the save dialog filters.
        /// </summary>
        /// <returns></returns>
        public static string GetSaveDialogFilter()
        {
            // Holds the same entries as the open filter without the combined first one, so the
            // first choice offered is ".doc".
            return "Microsoft Word Document (*.doc)|*.doc" + 
                "|Microsoft Word 2007 Document (*.docx)|*.docx" + 
                "|Electronic Publication (*.epub)|*.epub" + 
                "|HyperText Markup Language Format (*htm; *.html)|*.htm; *.html" +  
                "|Web Archive, single file (*.mht)|*.mht" + 
                "|OpentDocument Text Document (*.odt)|*.odt" + 
                "|Text Files (*.txt)|*.txt" + 
                "|Rich Text Format (*.rtf)|*.rtf" + "|Word XML Document (*.xml)|*.xml";
        }
    }
}
