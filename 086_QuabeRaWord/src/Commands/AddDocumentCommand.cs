/*
 * Command that adds Document content through IDocumentModuleViewModel.AddContent on Control.
 * CanExecute returns Control.IsCommentSelected, so it is available only while a comment is
 * selected.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddDocumentCommand : WordDocumentCommandBase {
		public AddDocumentCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Document"; }
		}
		public override string Caption {
			get { return "Document"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Document);
		}
	}
}
