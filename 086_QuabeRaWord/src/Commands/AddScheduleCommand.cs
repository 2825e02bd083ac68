/*
 * Command that adds Schedule content by calling AddContent on Control as IDocumentModuleViewModel.
 * CanExecute returns Control.IsCommentSelected, limiting it to a selected comment.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddScheduleCommand : WordDocumentCommandBase {
		public AddScheduleCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Schedule"; }
		}
		public override string Caption {
			get { return "Schedule"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Schedule);
		}
	}
}
