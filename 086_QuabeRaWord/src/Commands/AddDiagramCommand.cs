/*
 * Command that adds Diagram content by casting Control to IDocumentModuleViewModel (which
 * IWordDocumentViewModel extends) and calling AddContent. It is enabled only while
 * Control.IsCommentSelected is true.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddDiagramCommand : WordDocumentCommandBase {
		public AddDiagramCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Diagram"; }
		}
		public override string Caption {
			get { return "Diagram"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Diagram);
		}
	}
}
