/*
 * Command that adds Mindmap content by calling AddContent on Control as IDocumentModuleViewModel.
 * CanExecute allows it only while the view model reports a selected comment.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddMindmapCommand : WordDocumentCommandBase {
		public AddMindmapCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Mindmap"; }
		}

		public override string Caption {
			get { return "Mindmap"; }
		}

		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Mindmap);
		}
	}
}
