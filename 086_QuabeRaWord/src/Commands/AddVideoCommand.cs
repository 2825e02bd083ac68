/*
 * Command that adds Video content via AddContent on Control as IDocumentModuleViewModel. It is
 * enabled only while the view model reports a selected comment.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddVideoCommand : WordDocumentCommandBase {
		public AddVideoCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Video"; }
		}
		public override string Caption {
			get { return "Video"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Video);
		}
	}
}
