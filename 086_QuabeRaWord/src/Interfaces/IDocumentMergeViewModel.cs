/*
 * Merge view contracts: a document view model that also updates UI and pushes its data source into
 * a designer, which receives merge fields as an untyped object.
 */
using DevExpress.XtraRichEdit;
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Word.Interfaces {
	public interface IDocumentMergeViewModel : IXafDocumentViewModel, QuabeRa.Commands.Interfaces.IUpdateUI {
		void SynchronizeDataSource(IWordMergeDesigner form);
	}

	public interface IWordMergeDesigner {
		void SetMergeFields(object items);
	}
}
