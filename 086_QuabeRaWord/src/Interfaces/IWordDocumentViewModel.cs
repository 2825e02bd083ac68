/*
 * Word view model that joins the document and document-module contracts with comment handling.
 * IsCommentSelected is the flag the Add, Remove and Show commands check in CanExecute.
 */
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Word.Commands;

namespace QuabeRa.Word.Interfaces {
	public interface IWordDocumentViewModel : IDocumentViewModel, IDocumentModuleViewModel {
		
		void DeleteComment();

		void CheckForComment(DocumentPosition pos);
		bool IsCommentSelected { get; }		
	}
}
