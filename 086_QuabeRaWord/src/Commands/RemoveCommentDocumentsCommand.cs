/*
 * Command that calls RemoveDocuments on Control cast to IDocumentModuleViewModel. It shares the
 * add commands' gate: CanExecute returns Control.IsCommentSelected.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class RemoveCommentDocumentsCommand : WordDocumentCommandBase {
		public RemoveCommentDocumentsCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}
		public override string SvgImageName {
			get { return "Remove"; }
		}

		public override string Caption {
			get { return "Remove"; }
		}

		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).RemoveDocuments();
		}
	}
}
