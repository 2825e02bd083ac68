/*
 * Document view model that also exposes its content as a settable string and its underlying
 * DocumentObject.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Variables;

namespace QuabeRa.Word.Interfaces {
	public interface IWordModuleViewModel : IDocumentViewModel {
		string Content { get; set; }
		DocumentObject Document { get; }
	}
}
