/*
 * Command that adds Gantt content via AddContent on Control cast to IDocumentModuleViewModel. Like
 * the other add commands, it is gated by Control.IsCommentSelected in CanExecute.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddGanttCommand : WordDocumentCommandBase {
		public AddGanttCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Gantt"; }
		}
		public override string Caption {
			get { return "Gantt"; }
		}
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Gantt);
		}
	}
}
