using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands {
	public class AddKanbanCommand : WordDocumentCommandBase {
		public AddKanbanCommand(IWordDocumentViewModel sheet)
			: base(sheet) {
		}

		public override string SvgImageName {
			get { return "Todo"; }
		}
		public override string Caption {
			get { return "Kanban"; }
		}
		/// <summary>
		/// Enabled only while a comment is selected, because the board is attached to that comment.
		/// </summary>
		public override bool CanExecute() {
			return Control.IsCommentSelected;
		}

		public override void Execute() {
			((IDocumentModuleViewModel) Control).AddContent(ContentTypeEnum.Kanban);
		}
	}
}
